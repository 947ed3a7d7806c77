/*
 * Declares protobuf-net message contracts: plain data classes whose public properties map to
 * numbered protobuf fields, with no logic beyond storing values. Larger messages are built by
 * nesting. AttrInfo holds a PlayerGradeInfo and a PlayerLevelInfo, GradeRecord holds
 * PlayerGradeInfo values, and the history, calc, grade and shop containers pair a count field with
 * a repeated list of items. Every class implements IExtensible and keeps an extension object,
 * where protobuf-net stores fields whose tags the contract does not declare so they survive a read
 * and rewrite. No class shares state with another, and no call order is needed beyond setting
 * properties before serializing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PbProtocol
{
    /// <summary>
    /// Three optional nested OpenToken fields use tags 1 to 3 and two strings use tags 4 and 5.
    /// When a field is missing from received data, a token stays null and a string stays at its
    /// empty initial value.
    /// </summary>
    [Serializable, ProtoContract(Name="OpenAuth")]
    public class OpenAuth : IExtensible
    {
        /// <summary>
        /// Null until set, or until a message that carries tag 1 is read. With DefaultValue(null)
        /// on the property, a null token is left out of the output entirely.
        /// </summary>
        private PbProtocol.OpenToken _Accesstoken;
        private PbProtocol.OpenToken _RefreshToken;
        private PbProtocol.OpenToken _PayToken;
        /// <summary>
        /// Starts null and is only created when GetExtensionObject is called with createIfMissing
        /// true. It holds incoming fields whose tags this class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Initialised to empty rather than null, so an unset PF equals the declared default "" and
        /// is not written. A null assigned through the setter is also skipped on output.
        /// </summary>
        private string _PF = string.Empty;
        private string _OpenId = string.Empty;

        [ProtoMember(1, IsRequired=false, Name="Accesstoken", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PbProtocol.OpenToken Accesstoken
        {
            get
            {
                return this._Accesstoken;
            }
            set
            {
                this._Accesstoken = value;
            }
        }

        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. With createIfMissing false it can
        /// return null when no unknown field was ever seen. With true it first creates the store in
        /// extensionObject, which is why that field is passed by ref.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// OpenId is tag 5 although it is declared second. The tag, not the position in the class,
        /// identifies the field on the wire, so renumbering breaks existing data while reordering
        /// members does not.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="OpenId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string OpenId
        {
            get
            {
                return this._OpenId;
            }
            set
            {
                this._OpenId = value;
            }
        }

        /// <summary>
        /// Tag 4, written as a length-prefixed UTF-8 string, so a value with non-ASCII characters
        /// takes more bytes than it has characters.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="PF", DataFormat=DataFormat.Default), DefaultValue("")]
        public string PF
        {
            get
            {
                return this._PF;
            }
            set
            {
                this._PF = value;
            }
        }

        [DefaultValue( null), ProtoMember(3, IsRequired=false, Name="PayToken", DataFormat=DataFormat.Default)]
        public PbProtocol.OpenToken PayToken
        {
            get
            {
                return this._PayToken;
            }
            set
            {
                this._PayToken = value;
            }
        }

        /// <summary>
        /// Tag 2. A received message without this tag leaves the property null, so readers must
        /// check for null before using it.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="RefreshToken", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PbProtocol.OpenToken RefreshToken
        {
            get
            {
                return this._RefreshToken;
            }
            set
            {
                this._RefreshToken = value;
            }
        }
    }

    /// <summary>
    /// Holds one round's figures in nine fields that use every tag from 1 to 9, so a new member
    /// must take tag 10 or higher. The unsigned counters are varints: KillNumber 3 goes out as key
    /// byte 0x18 (tag 3, wire type 0) followed by the single byte 0x03.
    /// </summary>
    [ProtoContract(Name="stRoundInfo"), Serializable]
    public class stRoundInfo : IExtensible
    {
        /// <summary>
        /// Sent as FixedSize, so it always takes eight bytes after its key 0x09 (tag 1, wire type
        /// 1), whatever its value.
        /// </summary>
        private ulong _BeginTime;
        /// <summary>
        /// Signed and varint-encoded without zigzag. A ranking from 1 to 127 costs one byte, but a
        /// negative one such as -1 costs ten.
        /// </summary>
        private int _Ranking;
        private uint _KillNumber;
        private uint _FoodCount;
        private uint _MaxEnergy;
        private uint _MaxAliveTime;
        /// <summary>
        /// A uint rather than a bool. Nothing in this class restricts it to 0 or 1, and any uint is
        /// stored and sent as given.
        /// </summary>
        private uint _IsMvp;
        /// <summary>
        /// Unsigned here, while CurrentRoundInfo.BattleMode is a signed int.
        /// </summary>
        private uint _Mode;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts empty, so an unset name equals the declared default and is not written.
        /// </summary>
        private string _InBattleName = string.Empty;

        [ProtoMember(7, IsRequired=false, Name="InBattleName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string InBattleName
        {
            get
            {
                return this._InBattleName;
            }
            set
            {
                this._InBattleName = value;
            }
        }

        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="KillNumber", DataFormat=DataFormat.TwosComplement)]
        public uint KillNumber
        {
            get
            {
                return this._KillNumber;
            }
            set
            {
                this._KillNumber = value;
            }
        }

        /// <summary>
        /// Tag 9 is the highest number used in this class.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="Mode", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint Mode
        {
            get
            {
                return this._Mode;
            }
            set
            {
                this._Mode = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="MaxEnergy", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint MaxEnergy
        {
            get
            {
                return this._MaxEnergy;
            }
            set
            {
                this._MaxEnergy = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="MaxAliveTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint MaxAliveTime
        {
            get
            {
                return this._MaxAliveTime;
            }
            set
            {
                this._MaxAliveTime = value;
            }
        }

        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="FoodCount", DataFormat=DataFormat.TwosComplement)]
        public uint FoodCount
        {
            get
            {
                return this._FoodCount;
            }
            set
            {
                this._FoodCount = value;
            }
        }

        /// <summary>
        /// Same on-demand extension store as in OpenAuth.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// The fixed eight-byte encoding makes this field the same size for every value, including
        /// small ones.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="BeginTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong BeginTime
        {
            get
            {
                return this._BeginTime;
            }
            set
            {
                this._BeginTime = value;
            }
        }

        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="IsMvp", DataFormat=DataFormat.TwosComplement)]
        public uint IsMvp
        {
            get
            {
                return this._IsMvp;
            }
            set
            {
                this._IsMvp = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="Ranking", DataFormat=DataFormat.TwosComplement)]
        public int Ranking
        {
            get
            {
                return this._Ranking;
            }
            set
            {
                this._Ranking = value;
            }
        }
    }

    /// <summary>
    /// Describes one battle. The server id, port, client version and mode fields are varints, the
    /// three ulong values Current, BattleId and DataGenTime are fixed eight-byte fields, and
    /// ServerAddress is a nested message. Tags 8 and 9 are not declared, so received data carrying
    /// them lands in the extension object instead of any property.
    /// </summary>
    [ProtoContract(Name="CurrentRoundInfo"), Serializable]
    public class CurrentRoundInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private ulong _Current;
        private uint _BattleSvrId;
        /// <summary>
        /// No range check is applied here; the setter accepts any uint and it is sent unchanged.
        /// </summary>
        private uint _Port;
        private int _BattleMode;
        private uint _ClientVersion;
        private ulong _BattleId;
        private int _RoomConfId;
        /// <summary>
        /// Null unless set or received at tag 10. Readers must check for null before reaching into
        /// it.
        /// </summary>
        private PbProtocol.ServerAddress _ServerAddress;
        private ulong _DataGenTime;

        /// <summary>
        /// Same on-demand extension store as in the other contracts here.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// FixedSize ulong at tag 6: key byte 0x31 (tag 6, wire type 1) followed by eight bytes.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="BattleId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong BattleId
        {
            get
            {
                return this._BattleId;
            }
            set
            {
                this._BattleId = value;
            }
        }

        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="BattleSvrId", DataFormat=DataFormat.TwosComplement)]
        public uint BattleSvrId
        {
            get
            {
                return this._BattleSvrId;
            }
            set
            {
                this._BattleSvrId = value;
            }
        }

        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="Port", DataFormat=DataFormat.TwosComplement)]
        public uint Port
        {
            get
            {
                return this._Port;
            }
            set
            {
                this._Port = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="ClientVersion", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint ClientVersion
        {
            get
            {
                return this._ClientVersion;
            }
            set
            {
                this._ClientVersion = value;
            }
        }

        /// <summary>
        /// Tag 11 is the highest used here. Like Current and BattleId, it is a fixed eight-byte
        /// field.
        /// </summary>
        [DefaultValue(0f), ProtoMember(11, IsRequired=false, Name="DataGenTime", DataFormat=DataFormat.FixedSize)]
        public ulong DataGenTime
        {
            get
            {
                return this._DataGenTime;
            }
            set
            {
                this._DataGenTime = value;
            }
        }

        /// <summary>
        /// Signed varint: values 0 to 127 cost one byte and any negative value costs ten.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="RoomConfId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RoomConfId
        {
            get
            {
                return this._RoomConfId;
            }
            set
            {
                this._RoomConfId = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="ServerAddress", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PbProtocol.ServerAddress ServerAddress
        {
            get
            {
                return this._ServerAddress;
            }
            set
            {
                this._ServerAddress = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="Current", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public ulong Current
        {
            get
            {
                return this._Current;
            }
            set
            {
                this._Current = value;
            }
        }

        /// <summary>
        /// Signed here but unsigned in stRoundInfo.Mode. Copying between the two needs a cast, and
        /// casting -1 to uint yields 4294967295.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="BattleMode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int BattleMode
        {
            get
            {
                return this._BattleMode;
            }
            set
            {
                this._BattleMode = value;
            }
        }
    }

    /// <summary>
    /// Pairs a nested GradeInfo at tag 1 with four signed varints at tags 2 to 5. The class does
    /// not relate Star to TotalStar or Level to Grade, so any combination is stored as given.
    /// </summary>
    [ProtoContract(Name="PlayerGradeInfo"), Serializable]
    public class PlayerGradeInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null until set or received at tag 1, since the property declares DefaultValue(null).
        /// </summary>
        private GradeInfo _GradeInfo;
        private int _Grade;
        private int _Level;
        private int _Star;
        private int _TotalStar;

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }

        /// <summary>
        /// Same on-demand extension store as in the other contracts here.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue( null), ProtoMember(1, IsRequired=false, Name="GradeInfo", DataFormat=DataFormat.Default)]
        public GradeInfo GradeInfo
        {
            get
            {
                return this._GradeInfo;
            }
            set
            {
                this._GradeInfo = value;
            }
        }

        /// <summary>
        /// Tag 2. A zero equals the declared default and is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="Grade", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Grade
        {
            get
            {
                return this._Grade;
            }
            set
            {
                this._Grade = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="Star", DataFormat=DataFormat.TwosComplement)]
        public int Star
        {
            get
            {
                return this._Star;
            }
            set
            {
                this._Star = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="TotalStar", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TotalStar
        {
            get
            {
                return this._TotalStar;
            }
            set
            {
                this._TotalStar = value;
            }
        }
    }

    /// <summary>
    /// Carries a nested LevelInfo with CurExp and TotExp. No check keeps CurExp at or below TotExp,
    /// so the values are stored exactly as set.
    /// </summary>
    [Serializable, ProtoContract(Name="PlayerLevelInfo")]
    public class PlayerLevelInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private LevelInfo _LevelInfo;
        private int _CurExp;
        private int _TotExp;

        [ProtoMember(1, IsRequired=false, Name="LevelInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public LevelInfo LevelInfo
        {
            get
            {
                return this._LevelInfo;
            }
            set
            {
                this._LevelInfo = value;
            }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Signed varint at tag 2; a negative value would be written in ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="CurExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CurExp
        {
            get
            {
                return this._CurExp;
            }
            set
            {
                this._CurExp = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="TotExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TotExp
        {
            get
            {
                return this._TotExp;
            }
            set
            {
                this._TotExp = value;
            }
        }
    }

    /// <summary>
    /// Only tags 6 and 11 are declared. Any other field in incoming data is kept in the extension
    /// object, so a reader that needs it must go through the protobuf-net extension API rather than
    /// a property.
    /// </summary>
    [Serializable, ProtoContract(Name="AttrInfo")]
    public class AttrInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private PlayerGradeInfo _PlayerGradeInfo;
        private PlayerLevelInfo _PlayerLevelInfo;

        /// <summary>
        /// Null when tag 6 is absent, so callers must check it before reading grade values.
        /// </summary>
        [DefaultValue( null), ProtoMember(6, IsRequired=false, Name="PlayerGradeInfo", DataFormat=DataFormat.Default)]
        public PlayerGradeInfo PlayerGradeInfo
        {
            get
            {
                return this._PlayerGradeInfo;
            }
            set
            {
                this._PlayerGradeInfo = value;
            }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 11 with wire type 2 gives the one-byte key 0x5A. Tags up to 15 keep the key to a
        /// single byte.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="PlayerLevelInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PlayerLevelInfo PlayerLevelInfo
        {
            get
            {
                return this._PlayerLevelInfo;
            }
            set
            {
                this._PlayerLevelInfo = value;
            }
        }
    }

    /// <summary>
    /// Carries a single signed id. A value of 0 matches the default and is not written, so a zero
    /// id and a missing id read back the same.
    /// </summary>
    [Serializable, ProtoContract(Name="MatchRecordInfo")]
    public class MatchRecordInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        private int _MatchRecordId;

        [ProtoMember(1, IsRequired=false, Name="MatchRecordId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MatchRecordId
        {
            get
            {
                return this._MatchRecordId;
            }
            set
            {
                this._MatchRecordId = value;
            }
        }

        /// <summary>
        /// Same on-demand extension store as in the other contracts here.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a current and a history PlayerGradeInfo plus a repeated HistoryRecord list.
    /// HistoryLength is its own field at tag 3 and is not computed from the list, so it matches
    /// HistoryRecord.Count only if the writer sets it that way.
    /// </summary>
    [Serializable, ProtoContract(Name="GradeRecord")]
    public class GradeRecord : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and created up front, so HistoryRecord is never null. protobuf-net adds
        /// incoming items to this same list, so deserializing into an instance that already has
        /// items appends rather than replaces.
        /// </summary>
        private readonly List<PbProtocol.PlayerGradeInfo> _HistoryRecord = new List<PbProtocol.PlayerGradeInfo>();
        private PlayerGradeInfo _CurrentGrade;
        private PlayerGradeInfo _HistoryGrade;
        private int _HistoryLength;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// No DefaultValue is needed: an empty list writes nothing. Each item is written as its own
        /// length-delimited entry with key 0x22 (tag 4, wire type 2), and item order is kept.
        /// </summary>
        [ProtoMember(4, Name="HistoryRecord", DataFormat=DataFormat.Default)]
        public List<PbProtocol.PlayerGradeInfo> HistoryRecord
        {
            get
            {
                return this._HistoryRecord;
            }
        }

        /// <summary>
        /// A plain stored int; adding to HistoryRecord does not change it.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="HistoryLength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int HistoryLength
        {
            get
            {
                return this._HistoryLength;
            }
            set
            {
                this._HistoryLength = value;
            }
        }

        /// <summary>
        /// Null unless set or received at tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="CurrentGrade", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PlayerGradeInfo CurrentGrade
        {
            get
            {
                return this._CurrentGrade;
            }
            set
            {
                this._CurrentGrade = value;
            }
        }

        /// <summary>
        /// Tag 2, also nullable, and separate from the entries in HistoryRecord.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="HistoryGrade", DataFormat=DataFormat.Default), DefaultValue( null)]
        public PlayerGradeInfo HistoryGrade
        {
            get
            {
                return this._HistoryGrade;
            }
            set
            {
                this._HistoryGrade = value;
            }
        }
    }

    /// <summary>
    /// Six unsigned varint totals and maxima at tags 1 to 6. The class only stores them; nothing
    /// here derives MaxKillNumber, TotalKillNumber or MvpCnt from round data.
    /// </summary>
    [Serializable, ProtoContract(Name="t_BattleCalcInfo")]
    public class t_BattleCalcInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Values above 127 take more than one byte: 300 is written as key 0x08 followed by 0xAC
        /// 0x02.
        /// </summary>
        private uint _TotalKillNumber;
        private uint _MaxKillNumber;
        private uint _MaxEnergy;
        private uint _MaxAliveTime;
        private uint _TotalRoundTimes;
        private uint _MvpCnt;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 5. Zero matches the declared default and is not written.
        /// </summary>
        [DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="TotalRoundTimes", DataFormat=DataFormat.TwosComplement)]
        public uint TotalRoundTimes
        {
            get
            {
                return this._TotalRoundTimes;
            }
            set
            {
                this._TotalRoundTimes = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="MvpCnt", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint MvpCnt
        {
            get
            {
                return this._MvpCnt;
            }
            set
            {
                this._MvpCnt = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="MaxKillNumber", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint MaxKillNumber
        {
            get
            {
                return this._MaxKillNumber;
            }
            set
            {
                this._MaxKillNumber = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="TotalKillNumber", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint TotalKillNumber
        {
            get
            {
                return this._TotalKillNumber;
            }
            set
            {
                this._TotalKillNumber = value;
            }
        }

        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="MaxEnergy", DataFormat=DataFormat.TwosComplement)]
        public uint MaxEnergy
        {
            get
            {
                return this._MaxEnergy;
            }
            set
            {
                this._MaxEnergy = value;
            }
        }

        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="MaxAliveTime", DataFormat=DataFormat.TwosComplement)]
        public uint MaxAliveTime
        {
            get
            {
                return this._MaxAliveTime;
            }
            set
            {
                this._MaxAliveTime = value;
            }
        }
    }

    /// <summary>
    /// ModeCount at tag 1 travels beside the CalcInfo list at tag 2. The two are independent on the
    /// wire, so ModeCount equals CalcInfo.Count only if the writer keeps them equal.
    /// </summary>
    [ProtoContract(Name="BattleCalcInfo"), Serializable]
    public class BattleCalcInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. Received items are appended to this list.
        /// </summary>
        private readonly List<t_BattleCalcInfo> _CalcInfo = new List<t_BattleCalcInfo>();
        private int _ModeCount;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="ModeCount", DataFormat=DataFormat.TwosComplement)]
        public int ModeCount
        {
            get
            {
                return this._ModeCount;
            }
            set
            {
                this._ModeCount = value;
            }
        }

        /// <summary>
        /// Getter only: callers fill the list with Add or AddRange, because a new list cannot be
        /// assigned.
        /// </summary>
        [ProtoMember(2, Name="CalcInfo", DataFormat=DataFormat.Default)]
        public List<t_BattleCalcInfo> CalcInfo
        {
            get
            {
                return this._CalcInfo;
            }
        }
    }

    /// <summary>
    /// Holds a list of stRoundInfo with its own count field. The property is lower-case count and
    /// its contract name matches, so renaming the C# property would not change the wire, which goes
    /// by tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="t_HistoryRoundInfo")]
    public class t_HistoryRoundInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. Each stRoundInfo is written as a length-delimited entry at tag
        /// 2.
        /// </summary>
        private readonly List<stRoundInfo> _RoundInfo = new List<stRoundInfo>();
        private int _count;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Not tied to RoundInfo.Count; it holds whatever value was set or received.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        [ProtoMember(2, Name="RoundInfo", DataFormat=DataFormat.Default)]
        public List<stRoundInfo> RoundInfo
        {
            get
            {
                return this._RoundInfo;
            }
        }
    }

    /// <summary>
    /// Nests one level deeper: each t_HistoryRoundInfo item holds its own stRoundInfo list, giving
    /// a list of round lists. ModeCount is again a separate stored field.
    /// </summary>
    [ProtoContract(Name="HistoryRoundInfo"), Serializable]
    public class HistoryRoundInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. Deserializing into an existing instance appends to it.
        /// </summary>
        private readonly List<t_HistoryRoundInfo> _RoundInfo = new List<t_HistoryRoundInfo>();
        private int _ModeCount;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="ModeCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ModeCount
        {
            get
            {
                return this._ModeCount;
            }
            set
            {
                this._ModeCount = value;
            }
        }

        /// <summary>
        /// Getter only, so items are added in place.
        /// </summary>
        [ProtoMember(2, Name="RoundInfo", DataFormat=DataFormat.Default)]
        public List<t_HistoryRoundInfo> RoundInfo
        {
            get
            {
                return this._RoundInfo;
            }
        }
    }

    /// <summary>
    /// A Count at tag 1 beside a repeated PlayerGradeInfo at tag 2. As elsewhere, the count is
    /// stored, not computed from the list.
    /// </summary>
    [ProtoContract(Name="HistoryGradeInfo"), Serializable]
    public class HistoryGradeInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. An empty list produces no bytes at tag 2.
        /// </summary>
        private readonly List<PlayerGradeInfo> _PlayerGradeInfo = new List<PlayerGradeInfo>();
        private int _Count;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }

        [ProtoMember(2, Name="PlayerGradeInfo", DataFormat=DataFormat.Default)]
        public List<PlayerGradeInfo> PlayerGradeInfo
        {
            get
            {
                return this._PlayerGradeInfo;
            }
        }
    }

    /// <summary>
    /// Besides the GradeInfo list and its Count, it carries LastTermBattlePeriodTime as a fixed
    /// eight-byte ulong at tag 3 and LastTermBattlePeriodCount as a signed varint at tag 4.
    /// </summary>
    [ProtoContract(Name="CurrentGradeInfo"), Serializable]
    public class CurrentGradeInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. Received GradeInfo items are appended in order.
        /// </summary>
        private readonly List<GradeInfo> _GradeInfo = new List<GradeInfo>();
        private int _Count;
        private ulong _LastTermBattlePeriodTime;
        private int _LastTermBattlePeriodCount;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }

        [ProtoMember(2, Name="GradeInfo", DataFormat=DataFormat.Default)]
        public List<GradeInfo> GradeInfo
        {
            get
            {
                return this._GradeInfo;
            }
        }

        /// <summary>
        /// Fixed eight bytes after key 0x19 (tag 3, wire type 1). Zero matches the declared default
        /// and is not written.
        /// </summary>
        [DefaultValue(0f), ProtoMember(3, IsRequired=false, Name="LastTermBattlePeriodTime", DataFormat=DataFormat.FixedSize)]
        public ulong LastTermBattlePeriodTime
        {
            get
            {
                return this._LastTermBattlePeriodTime;
            }
            set
            {
                this._LastTermBattlePeriodTime = value;
            }
        }

        /// <summary>
        /// Signed varint: values 0 to 127 take one byte and any negative value takes ten.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="LastTermBattlePeriodCount", DataFormat=DataFormat.TwosComplement)]
        public int LastTermBattlePeriodCount
        {
            get
            {
                return this._LastTermBattlePeriodCount;
            }
            set
            {
                this._LastTermBattlePeriodCount = value;
            }
        }
    }

    /// <summary>
    /// A Count at tag 1 beside a repeated MatchRecordInfo at tag 2. The count is a separate stored
    /// value.
    /// </summary>
    [ProtoContract(Name="HistoryMatchRecordInfo"), Serializable]
    public class HistoryMatchRecordInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. An item whose MatchRecordId is 0 is still written as an entry,
        /// just with an empty body.
        /// </summary>
        private readonly List<MatchRecordInfo> _MatchRecordInfo = new List<MatchRecordInfo>();
        private int _Count;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }

        [ProtoMember(2, Name="MatchRecordInfo", DataFormat=DataFormat.Default)]
        public List<MatchRecordInfo> MatchRecordInfo
        {
            get
            {
                return this._MatchRecordInfo;
            }
        }
    }

    /// <summary>
    /// Photo is a string at tag 1 and PhotoCount a separate int at tag 2. Nothing here ties
    /// PhotoCount to the content of Photo.
    /// </summary>
    [Serializable, ProtoContract(Name="PhotoInfo")]
    public class PhotoInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Empty by default. Strings go out as length-prefixed UTF-8, so the byte length can exceed
        /// the character count for non-ASCII text.
        /// </summary>
        private string _Photo = string.Empty;
        private int _PhotoCount;

        [ProtoMember(1, IsRequired=false, Name="Photo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Photo
        {
            get
            {
                return this._Photo;
            }
            set
            {
                this._Photo = value;
            }
        }

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 2. Zero matches the declared default and is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="PhotoCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int PhotoCount
        {
            get
            {
                return this._PhotoCount;
            }
            set
            {
                this._PhotoCount = value;
            }
        }
    }

    /// <summary>
    /// A Count at tag 1 beside a repeated ShopGoods list at tag 2. Inside this class the property
    /// name Array hides System.Array, so code here that means the type must write System.Array.
    /// </summary>
    [ProtoContract(Name="ShopGoodsInfo"), Serializable]
    public class ShopGoodsInfo : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and never null. Received ShopGoods items are appended to this list.
        /// </summary>
        private readonly List<PbProtocol.ShopGoods> _Array = new List<PbProtocol.ShopGoods>();
        private int _Count;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }

        /// <summary>
        /// Getter only: callers fill the list with Add or AddRange, and Count is not updated by
        /// doing so.
        /// </summary>
        [ProtoMember(2, Name="Array", DataFormat=DataFormat.Default)]
        public List<PbProtocol.ShopGoods> Array
        {
            get
            {
                return this._Array;
            }
        }
    }
}
