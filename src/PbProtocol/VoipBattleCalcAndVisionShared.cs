/*
 * Declares the protobuf-net message contracts for voice-room access, microphone status,
 * end-of-battle results, a snake sync exchange, vision sharing start and stop, and kill-reflection
 * display entries. Each class is a plain data holder: private backing fields, one property per
 * wire field tagged with a ProtoMember number, and an explicit IExtensible implementation. That
 * implementation keeps fields with unknown tags so they survive a read-then-write round trip.
 * Messages nest: VoipAccessInfoNtf and SmallRoomVoipAccessInfoNtf each wrap one access-info
 * record, while BattleCalcNtf, MicroInfoNotify and KillReflectionElem carry stRoundInfo,
 * AttrItemArray and SnakeSelfSimpleInfo values as embedded messages.
 */
namespace PbProtocol
{
    using scg = global::System.Collections.Generic;
    #region Messages
    /// <summary>
    /// Wraps one TVoipUserAccessInfo as field 1. The default is null, so a message whose
    /// VoipUserAccessInfo was never set encodes to zero bytes. Decoding those bytes leaves the
    /// property null, so readers must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VoipAccessInfoNtf")]
    [global::System.Serializable]
    public class VoipAccessInfoNtf : global::ProtoBuf.IExtensible {
        private TVoipUserAccessInfo _VoipUserAccessInfo = default(TVoipUserAccessInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"VoipUserAccessInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TVoipUserAccessInfo))]
        public TVoipUserAccessInfo VoipUserAccessInfo
        {
            get { return _VoipUserAccessInfo; }
            set { _VoipUserAccessInfo = value; }
        }
        /// <summary>
        /// Holds wire fields whose tag matches no ProtoMember in this class;
        /// Extensible.GetExtensionObject creates it on demand only when createIfMissing is true, so
        /// it stays null for input that carried only known fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same wrapper shape as VoipAccessInfoNtf, but for the small-room record; an unset
    /// VoipSmallRoomUserAccessInfo is omitted on write and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SmallRoomVoipAccessInfoNtf")]
    [global::System.Serializable]
    public class SmallRoomVoipAccessInfoNtf : global::ProtoBuf.IExtensible {
        private TVoipSmallRoomUserAccessInfo _VoipSmallRoomUserAccessInfo = default(TVoipSmallRoomUserAccessInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"VoipSmallRoomUserAccessInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(TVoipSmallRoomUserAccessInfo))]
        public TVoipSmallRoomUserAccessInfo VoipSmallRoomUserAccessInfo
        {
            get { return _VoipSmallRoomUserAccessInfo; }
            set { _VoipSmallRoomUserAccessInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its fields 1 and 2 are an int count and a repeated string, while TVoipUserAccessInfo uses
    /// field 1 for a single string and field 2 for a uint. The two records therefore cannot be
    /// decoded as each other even though fields 3 to 6 match in name and encoding.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TVoipSmallRoomUserAccessInfo")]
    [global::System.Serializable]
    public class TVoipSmallRoomUserAccessInfo : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Nothing in this class ties Count to AccessUrl.Count, so a sender must set both. For
        /// example, three URLs with Count left at 0 write no Count field, and the reader sees 0
        /// next to a three-entry list.
        /// </summary>
        private int _Count;
        /// <summary>
        /// The list is readonly and exposed only through a getter, so protobuf-net adds decoded
        /// entries to this same instance instead of replacing it; decoding into an object that
        /// already holds URLs appends after them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _AccessUrl = new global::System.Collections.Generic.List<string>();
        private string _OpenId = string.Empty;
        private uint _MemberID;
        private ulong _RoomId;
        private ulong _RoomKey;
        private ulong _ExtraData;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Repeated string: each entry is written as its own length-delimited record with tag byte
        /// 0x12 (field 2, wire type 2); an empty list writes nothing, which is why no DefaultValue
        /// is needed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"AccessUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> AccessUrl
        {
            get { return _AccessUrl; }
        }

        /// <summary>
        /// Fields start as string.Empty and the DefaultValue is "", so an empty OpenId is not
        /// written and an unset one reads back as "" rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "OpenId", DataFormat =  global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OpenId
        {
            get { return _OpenId; }
            set { _OpenId = value; }
        }

        /// <summary>
        /// TwosComplement on a uint is a plain varint: 5 costs one byte, while 300 costs two (0xAC
        /// 0x02) after the 0x20 tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "MemberID", DataFormat =  global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MemberID
        {
            get { return _MemberID; }
            set { _MemberID = value; }
        }

        /// <summary>
        /// FixedSize makes this a fixed64 field: any non-zero RoomId costs the tag 0x29 plus
        /// exactly 8 bytes, whatever its size, and 0 is skipped as the default. Switching
        /// DataFormat would change the wire type and break readers expecting fixed64.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "RoomId", DataFormat =  global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        /// <summary>
        /// Also fixed64, with tag byte 0x31 (field 6, wire type 1); the zero default is omitted
        /// like RoomId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "RoomKey", DataFormat =  global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RoomKey
        {
            get { return _RoomKey; }
            set { _RoomKey = value; }
        }

        /// <summary>
        /// Fixed64 with tag byte 0x39 (field 7, wire type 1); an ExtraData of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "ExtraData", DataFormat =  global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ExtraData
        {
            get { return _ExtraData; }
            set { _ExtraData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Access record for the non-small-room notification: one URL string plus a BusinessId,
    /// followed by the same OpenId, MemberID, RoomId and RoomKey layout as
    /// TVoipSmallRoomUserAccessInfo.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TVoipUserAccessInfo")]
    [global::System.Serializable]
    public class TVoipUserAccessInfo : global::ProtoBuf.IExtensible {
        private string _AccessUrl = string.Empty;
        private uint _BusinessId;
        private string _OpenId = string.Empty;
        private uint _MemberID;
        private ulong _RoomId;
        private ulong _RoomKey;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Single length-delimited string under tag 0x0A. An empty URL is omitted because of the ""
        /// default and reads back as string.Empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "AccessUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccessUrl
        {
            get { return _AccessUrl; }
            set { _AccessUrl = value; }
        }

        /// <summary>
        /// Varint uint; a BusinessId of 0 is not written, so a reader cannot tell an explicit 0
        /// from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "BusinessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint BusinessId
        {
            get { return _BusinessId; }
            set { _BusinessId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "OpenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OpenId
        {
            get { return _OpenId; }
            set { _OpenId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "MemberID", DataFormat =  global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MemberID
        {
            get { return _MemberID; }
            set { _MemberID = value; }
        }

        /// <summary>
        /// Fixed64 under tag 0x29, same layout as the small-room RoomId, so values copied between
        /// the two records keep their wire form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "RoomId", DataFormat =  global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "RoomKey", DataFormat =  global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RoomKey
        {
            get { return _RoomKey; }
            set { _RoomKey = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its only field is Reserve. With Reserve at 0 the encoded body is empty, since the zero
    /// default is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSGetMicroReq")]
    [global::System.Serializable]
    public class CSGetMicroReq : global::ProtoBuf.IExtensible {
        private int _Reserve = default(int);
        /// <summary>
        /// TwosComplement on an int encodes negatives as ten-byte varints: Reserve = 1 costs the
        /// 0x08 tag plus one byte, while Reserve = -1 costs the tag plus ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single-field layout as CSGetMicroReq; a Reserve of 0 again gives an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSGetMicroRsp")]
    [global::System.Serializable]
    public class CSGetMicroRsp : global::ProtoBuf.IExtensible {
        private int _Reserve = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The status, flag, count and mode fields are bare ints with no range check here, so any value
    /// the sender writes is passed through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MicroInfoNotify")]
    [global::System.Serializable]
    public class MicroInfoNotify : global::ProtoBuf.IExtensible {
        private int _MicroStatus;
        private int _GetMicrophoneFlag;
        private ulong _Uid;
        private string _Nickname = string.Empty;
        private int _LeftTimes;
        private int _IsFollowed;
        private int _Mode;
        private uint _PayFlag;
        private AttrItemArray _PayInfo = default(AttrItemArray);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MicroStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MicroStatus
        {
            get { return _MicroStatus; }
            set { _MicroStatus = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GetMicrophoneFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GetMicrophoneFlag
        {
            get { return _GetMicrophoneFlag; }
            set { _GetMicrophoneFlag = value; }
        }

        /// <summary>
        /// Uid is fixed64 under tag 0x19 (field 3, wire type 1), so a non-zero id always costs 9
        /// bytes including the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }

        /// <summary>
        /// Int varint: a negative LeftTimes such as -1 is written as ten bytes after the 0x28 tag,
        /// and 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "IsFollowed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsFollowed
        {
            get { return _IsFollowed; }
            set { _IsFollowed = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        /// <summary>
        /// PayFlag is a uint while the neighbouring flags are ints; a negative int flag takes ten
        /// varint bytes, but PayFlag cannot be negative.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="PayFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PayFlag
        {
            get { return _PayFlag; }
            set { _PayFlag = value; }
        }

        /// <summary>
        /// Embedded message under tag 0x4A. A null PayInfo is omitted and reads back as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"PayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(AttrItemArray))]
        public AttrItemArray PayInfo
        {
            get { return _PayInfo; }
            set { _PayInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single int field Numb; when Numb is 0 the message body is empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ClearBattle")]
    [global::System.Serializable]
    public class ClearBattle : global::ProtoBuf.IExtensible {
        private int _Numb;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Numb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Numb
        {
            get { return _Numb; }
            set { _Numb = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest message in this set, with 18 fields. Three of them, ContinuousKillCnt,
    /// EnergyGain and DeadCnt, have tag numbers of 16 or more.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BattleCalcNtf")]
    [global::System.Serializable]
    public class BattleCalcNtf : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Embedded round info under tag 0x0A; null by default, so an unset tRoundInfo is not
        /// written and reads back as null.
        /// </summary>
        private stRoundInfo _tRoundInfo = default(stRoundInfo);
        private int _MvpFlag;
        private uint _BattleMode;
        private int _IsMvp;
        private uint _SpeedUpTimes;
        private uint _PauseTimes;
        private uint _InvisibleTimes;
        /// <summary>
        /// FoodTypeCount is a separate field from the Foods list, and nothing here keeps the two
        /// equal.
        /// </summary>
        private int _FoodTypeCount;
        /// <summary>
        /// Readonly and getter-only like AccessUrl, so decoding appends to the existing list
        /// instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _Foods = new global::System.Collections.Generic.List<int>();
        private int _KillReflectCount;
        private readonly global::System.Collections.Generic.List<int> _KillReflects = new global::System.Collections.Generic.List<int>();
        private int _VoiceTimes;
        private int _BattleId;
        private int _BattleStartTime;
        private uint _SpeedUpDuration;
        private uint _ContinuousKillCnt;
        private uint _EnergyGain;
        private int _DeadCnt;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "tRoundInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(stRoundInfo))]
        public stRoundInfo tRoundInfo
        {
            get { return _tRoundInfo; }
            set { _tRoundInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MvpFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MvpFlag
        {
            get { return _MvpFlag; }
            set { _MvpFlag = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsMvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsMvp
        {
            get { return _IsMvp; }
            set { _IsMvp = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SpeedUpTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint SpeedUpTimes
        {
            get { return _SpeedUpTimes; }
            set { _SpeedUpTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PauseTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PauseTimes
        {
            get { return _PauseTimes; }
            set { _PauseTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "InvisibleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint InvisibleTimes
        {
            get { return _InvisibleTimes; }
            set { _InvisibleTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "FoodTypeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoodTypeCount
        {
            get { return _FoodTypeCount; }
            set { _FoodTypeCount = value; }
        }

        /// <summary>
        /// Not marked IsPacked, so each element gets its own tag: Foods = [1, 2, 3] writes 0x48
        /// 0x01 0x48 0x02 0x48 0x03, six bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = "Foods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Foods
        {
            get { return _Foods; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "KillReflectCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int KillReflectCount
        {
            get { return _KillReflectCount; }
            set { _KillReflectCount = value; }
        }

        /// <summary>
        /// Unpacked like Foods, with tag byte 0x58 before every element; a negative entry costs ten
        /// bytes after its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = "KillReflects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> KillReflects
        {
            get { return _KillReflects; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "VoiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VoiceTimes
        {
            get { return _VoiceTimes; }
            set { _VoiceTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleId
        {
            get { return _BattleId; }
            set { _BattleId = value; }
        }

        /// <summary>
        /// Carried as a signed varint int; a value of 0 is treated as unset and not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="BattleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleStartTime
        {
            get { return _BattleStartTime; }
            set { _BattleStartTime = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "SpeedUpDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint SpeedUpDuration
        {
            get { return _SpeedUpDuration; }
            set { _SpeedUpDuration = value; }
        }

        /// <summary>
        /// Tags 16 and above need two tag bytes: field 16 as a varint is written 0x80 0x01, so this
        /// field costs one more byte than fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="ContinuousKillCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ContinuousKillCnt
        {
            get { return _ContinuousKillCnt; }
            set { _ContinuousKillCnt = value; }
        }

        /// <summary>
        /// Field 17 varint, tag bytes 0x88 0x01; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "EnergyGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint EnergyGain
        {
            get { return _EnergyGain; }
            set { _EnergyGain = value; }
        }

        /// <summary>
        /// Field 18 int, tag bytes 0x90 0x01; a negative DeadCnt costs two tag bytes plus ten value
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "DeadCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DeadCnt
        {
            get { return _DeadCnt; }
            set { _DeadCnt = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single int field named useless; left at 0 it is skipped, so the request body is empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSSnakeSyncReq")]
    [global::System.Serializable]
    public class CSSnakeSyncReq : global::ProtoBuf.IExtensible {
        private int _useless = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useless
        {
            get { return _useless; }
            set { _useless = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"CSSnakeSyncRes")]
    [global::System.Serializable]
    public class CSSnakeSyncRes : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The result code is a plain int with no range check; 0 is not written and reads back as
        /// 0.
        /// </summary>
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reason is a plain int; a Reason of 0 produces an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSStopVisionSharedNtf")]
    [global::System.Serializable]
    public class CSStopVisionSharedNtf : global::ProtoBuf.IExtensible {
        private int _Reason;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request half of the stop exchange; the useless field left at 0 gives an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSStopVisionSharedReq")]
    [global::System.Serializable]
    public class CSStopVisionSharedReq : global::ProtoBuf.IExtensible {
        private int _useless = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useless
        {
            get { return _useless; }
            set { _useless = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response half, same shape as the request; both decode any int sent in field 1 into useless.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSStopVisionSharedRes")]
    [global::System.Serializable]
    public class CSStopVisionSharedRes : global::ProtoBuf.IExtensible {
        private int _useless = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useless
        {
            get { return _useless; }
            set { _useless = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// FromUid is fixed64 under tag 0x09, so a non-zero id always costs 9 bytes, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSStartVisionSharedNtf")]
    [global::System.Serializable]
    public class CSStartVisionSharedNtf : global::ProtoBuf.IExtensible {
        private ulong _FromUid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "FromUid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong FromUid
        {
            get { return _FromUid; }
            set { _FromUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Display entry for one kill reflection. It holds type and priority ints, hint and config
    /// strings, embedded Winner and Loser records, a show-time window, and name strings with
    /// matching name-config strings.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillReflectionElem")]
    [global::System.Serializable]
    public class KillReflectionElem : global::ProtoBuf.IExtensible {
        private int _Type;
        private int _Priority;
        private string _Hint = string.Empty;
        private string _ClientConf = string.Empty;
        private SnakeSelfSimpleInfo _Winner = default(SnakeSelfSimpleInfo);
        private SnakeSelfSimpleInfo _Loser = default(SnakeSelfSimpleInfo);
        private int _MaxShowTime;
        private int _MinShowTime;
        private string _WinnerName = string.Empty;
        private string _LoserName = string.Empty;
        private string _WinnerNameConf = string.Empty;
        private string _LoserNameConf = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Hint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Hint
        {
            get { return _Hint; }
            set { _Hint = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "ClientConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientConf
        {
            get { return _ClientConf; }
            set { _ClientConf = value; }
        }

        /// <summary>
        /// Embedded messages for both sides; null by default, so an unset Winner or Loser is not
        /// written and reads back as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Winner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SnakeSelfSimpleInfo))]
        public SnakeSelfSimpleInfo Winner
        {
            get { return _Winner; }
            set { _Winner = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Loser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SnakeSelfSimpleInfo))]
        public SnakeSelfSimpleInfo Loser
        {
            get { return _Loser; }
            set { _Loser = value; }
        }

        /// <summary>
        /// MaxShowTime and MinShowTime are independent ints; nothing in this class checks that
        /// MinShowTime does not exceed MaxShowTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxShowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxShowTime
        {
            get { return _MaxShowTime; }
            set { _MaxShowTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MinShowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinShowTime
        {
            get { return _MinShowTime; }
            set { _MinShowTime = value; }
        }

        /// <summary>
        /// WinnerName, LoserName and their Conf counterparts are four separate string fields, each
        /// defaulting to "" and omitted when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "WinnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string WinnerName
        {
            get { return _WinnerName; }
            set { _WinnerName = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "LoserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoserName
        {
            get { return _LoserName; }
            set { _LoserName = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="WinnerNameConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string WinnerNameConf
        {
            get { return _WinnerNameConf; }
            set { _WinnerNameConf = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="LoserNameConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoserNameConf
        {
            get { return _LoserNameConf; }
            set { _LoserNameConf = value; }
        }

        /// <summary>
        /// Explicit interface method, reachable only through an IExtensible reference; it hands the
        /// field to protobuf-net by ref so the lazily created extension store is kept on this
        /// instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
