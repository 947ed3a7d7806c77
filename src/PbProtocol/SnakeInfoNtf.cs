/*
 * Defines protobuf-net data contracts for a snake battle's network messages: per-frame snake and
 * food updates, live rank lists with team targets, and per-player summaries with zombie-mode
 * scoring. Outer messages hold inner ones either as optional sub-message fields or as repeated
 * lists, so a reader walks from SnakeInfoNtf or SnakeBattleRankInfoNtf down into the element
 * types. The classes only store values; protobuf-net drives serialization through the ProtoMember
 * attributes, which fix each field's number and wire encoding. Each class also keeps an extension
 * holder, so fields that have no property here are carried along through a read and a rewrite
 * instead of being lost.
 */
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Groups the snake move-status entries and the move-data entries into one message; each list
    /// is paired with its own integer count field.
    /// </summary>
    [Serializable, ProtoContract(Name="SnakeMoveStatusInfoElemNtf")]
    public class SnakeMoveStatusInfoElemNtf : IExtensible
    {
        /// <summary>
        /// A plain integer sent as field 1 beside the list, not tied to it; nothing here sets it
        /// from the list's length, so a sender fills it separately from
        /// SnakeMoveStatusInfoElem.Count.
        /// </summary>
        private int _Count;
        /// <summary>
        /// Created once and never replaced, because the property has no setter; protobuf-net
        /// appends into this same list while reading, and callers add entries with Add rather than
        /// assigning a new list.
        /// </summary>
        private readonly List<SnakeMoveStatusInfoElem> _SnakeMoveStatusInfoElem = new List<SnakeMoveStatusInfoElem>();
        /// <summary>
        /// Separate count for the move-data list at field 3; like _Count it is never derived from
        /// the list it sits beside.
        /// </summary>
        private int _MoveDataCount;
        /// <summary>
        /// Readonly for the same reason as the status list: deserialization and callers both add
        /// into this single instance.
        /// </summary>
        private readonly List<SnakeMoveDataInfoElem> _SnakeMoveDataInfoElem = new List<SnakeMoveDataInfoElem>();
        /// <summary>
        /// Holder for wire fields with no matching property; it stays null until protobuf-net first
        /// needs it, then keeps those fields so they are written back out.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this through the interface; with createIfMissing false it may return
        /// null when nothing unknown was read, with true it allocates the holder into
        /// extensionObject via the ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// TwosComplement makes this a plain varint: a count of 3 is tag byte 0x08 then 0x03, while
        /// -1 costs ten bytes because negatives are sign-extended to 64 bits. With DefaultValue 0
        /// and no IsRequired, a zero count is left off the wire and still reads back as 0.
        /// </summary>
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

        /// <summary>
        /// Repeated field 2: each element is written as its own length-prefixed sub-message under
        /// tag 2, in list order, and an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(2, Name="SnakeMoveStatusInfoElem", DataFormat=DataFormat.Default)]
        public List<SnakeMoveStatusInfoElem> SnakeMoveStatusInfoElem
        {
            get
            {
                return this._SnakeMoveStatusInfoElem;
            }
        }

        /// <summary>
        /// Field 3, a varint like Count; zero matches DefaultValue and is skipped on output.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="MoveDataCount", DataFormat=DataFormat.TwosComplement)]
        public int MoveDataCount
        {
            get
            {
                return this._MoveDataCount;
            }
            set
            {
                this._MoveDataCount = value;
            }
        }

        /// <summary>
        /// Repeated field 4 with the same per-element, length-prefixed layout as field 2.
        /// </summary>
        [ProtoMember(4, Name="SnakeMoveDataInfoElem", DataFormat=DataFormat.Default)]
        public List<SnakeMoveDataInfoElem> SnakeMoveDataInfoElem
        {
            get
            {
                return this._SnakeMoveDataInfoElem;
            }
        }
    }
}

namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Per-frame notification that bundles optional snake parts (fields 2 to 6), a ClearBattle
    /// integer (field 7) and food parts (fields 8 to 11). Each sub-message is null when absent, and
    /// with DefaultValue(null) a null part is simply not written, so a reader null-checks every
    /// part before using it.
    /// </summary>
    [Serializable, ProtoContract(Name="SnakeInfoNtf")]
    public class SnakeInfoNtf : IExtensible
    {
        /// <summary>
        /// Unsigned varint on the wire, so a frame id up to 127 fits in one byte after the tag and
        /// 300 takes two (0xAC 0x02).
        /// </summary>
        private uint _FrameId;
        /// <summary>
        /// Field 2; null when the sender left the snake base part out of this frame.
        /// </summary>
        private SnakeBaseInfo _SnakeBaseInfo;
        /// <summary>
        /// The property over this field is named SnakeBodyInfo while its type is SnakeBodyInfoNew;
        /// the wire only sees field number 3.
        /// </summary>
        private SnakeBodyInfoNew _SnakeBodyInfo;
        private SnakeMoveStatusInfoElemNtf _SnakeMoveStatusInfoElemNtf;
        private SnakeHeadPosElemNtf _SnakeHeadPosElemNtf;
        private SnakeDel _SnakeDel;
        /// <summary>
        /// Stored as a plain int at field 7, between the snake and food sub-messages in the
        /// numbering.
        /// </summary>
        private int _ClearBattle;
        private FoodBaseInfoNew _FoodBaseInfoNew;
        private FoodPositionInfoNew _FoodPositionInfoNew;
        private NormalFoodPositionInfoNew _NormalFoodPositionInfoNew;
        private FoodDelNew _FoodDelNew;
        /// <summary>
        /// Unknown-field holder for this message, handled the same way as in
        /// SnakeMoveStatusInfoElemNtf.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1, written as a varint; see _FrameId for the byte cost.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="FrameId", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint FrameId
        {
            get
            {
                return this._FrameId;
            }
            set
            {
                this._FrameId = value;
            }
        }

        /// <summary>
        /// DataFormat.Default on a class-typed member means an embedded, length-prefixed message;
        /// assigning null removes the whole part from the output.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="SnakeBaseInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SnakeBaseInfo SnakeBaseInfo
        {
            get
            {
                return this._SnakeBaseInfo;
            }
            set
            {
                this._SnakeBaseInfo = value;
            }
        }

        /// <summary>
        /// Field 3, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="SnakeBodyInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SnakeBodyInfoNew SnakeBodyInfo
        {
            get
            {
                return this._SnakeBodyInfo;
            }
            set
            {
                this._SnakeBodyInfo = value;
            }
        }

        /// <summary>
        /// Field 4 nests the list message defined above, so the move entries are reached as
        /// SnakeMoveStatusInfoElemNtf.SnakeMoveStatusInfoElem.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="SnakeMoveStatusInfoElemNtf", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SnakeMoveStatusInfoElemNtf SnakeMoveStatusInfoElemNtf
        {
            get
            {
                return this._SnakeMoveStatusInfoElemNtf;
            }
            set
            {
                this._SnakeMoveStatusInfoElemNtf = value;
            }
        }

        /// <summary>
        /// Field 5, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="SnakeHeadPosElemNtf", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SnakeHeadPosElemNtf SnakeHeadPosElemNtf
        {
            get
            {
                return this._SnakeHeadPosElemNtf;
            }
            set
            {
                this._SnakeHeadPosElemNtf = value;
            }
        }

        /// <summary>
        /// Field 6, embedded message; null when not sent.
        /// </summary>
        [DefaultValue( null), ProtoMember(6, IsRequired=false, Name="SnakeDel", DataFormat=DataFormat.Default)]
        public SnakeDel SnakeDel
        {
            get
            {
                return this._SnakeDel;
            }
            set
            {
                this._SnakeDel = value;
            }
        }

        /// <summary>
        /// Varint field 7; with DefaultValue 0, a reader cannot tell a zero from a field that was
        /// never sent, since both read back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="ClearBattle", DataFormat=DataFormat.TwosComplement)]
        public int ClearBattle
        {
            get
            {
                return this._ClearBattle;
            }
            set
            {
                this._ClearBattle = value;
            }
        }

        /// <summary>
        /// Fields 8 through 11 carry the food parts as embedded messages, each left null and
        /// unwritten when absent.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="FoodBaseInfoNew", DataFormat=DataFormat.Default), DefaultValue( null)]
        public FoodBaseInfoNew FoodBaseInfoNew
        {
            get
            {
                return this._FoodBaseInfoNew;
            }
            set
            {
                this._FoodBaseInfoNew = value;
            }
        }

        /// <summary>
        /// Field 9, embedded message; null when not sent.
        /// </summary>
        [DefaultValue( null), ProtoMember(9, IsRequired=false, Name="FoodPositionInfoNew", DataFormat=DataFormat.Default)]
        public FoodPositionInfoNew FoodPositionInfoNew
        {
            get
            {
                return this._FoodPositionInfoNew;
            }
            set
            {
                this._FoodPositionInfoNew = value;
            }
        }

        /// <summary>
        /// Field 10, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="NormalFoodPositionInfoNew", DataFormat=DataFormat.Default), DefaultValue( null)]
        public NormalFoodPositionInfoNew NormalFoodPositionInfoNew
        {
            get
            {
                return this._NormalFoodPositionInfoNew;
            }
            set
            {
                this._NormalFoodPositionInfoNew = value;
            }
        }

        /// <summary>
        /// Field 11, the last field of this message.
        /// </summary>
        [DefaultValue( null), ProtoMember(11, IsRequired=false, Name="FoodDelNew", DataFormat=DataFormat.Default)]
        public FoodDelNew FoodDelNew
        {
            get
            {
                return this._FoodDelNew;
            }
            set
            {
                this._FoodDelNew = value;
            }
        }
    }
}
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// One row of the battle rank list; SnakeBattleRankInfoNtf uses the same type for its list
    /// entries and for its separate self and enemy entries.
    /// </summary>
    [Serializable, ProtoContract(Name="SnakeBattleRankInfo")]
    public class SnakeBattleRankInfo : IExtensible
    {
        /// <summary>
        /// Sent as fixed64, so a nonzero id costs the tag plus eight bytes whatever its size.
        /// </summary>
        private ulong _Uin;
        /// <summary>
        /// Starts as string.Empty, so an empty name, which matches DefaultValue("") and is not
        /// written, reads back as empty rather than null.
        /// </summary>
        private string _Nickname = string.Empty;
        private float _Energy;
        private int _Rank;
        /// <summary>
        /// Embedded position message at field 5, kept beside the separate unsigned PositionX and
        /// PositionY at fields 7 and 8; nothing here derives one form from the other.
        /// </summary>
        private FloatPoint _Position;
        private int _TeamId;
        private uint _PositionX;
        private uint _PositionY;
        private uint _KillCnt;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// fixed64 layout: a Uin of 1 is written as tag 0x09 followed by eight little-endian bytes,
        /// 01 then seven zeros.
        /// </summary>
        [DefaultValue((float) 0f), ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize)]
        public ulong Uin
        {
            get
            {
                return this._Uin;
            }
            set
            {
                this._Uin = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="Nickname", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Nickname
        {
            get
            {
                return this._Nickname;
            }
            set
            {
                this._Nickname = value;
            }
        }

        /// <summary>
        /// float as fixed32: tag 0x1D then four bytes; 0f matches the default and is skipped.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="Energy", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float Energy
        {
            get
            {
                return this._Energy;
            }
            set
            {
                this._Energy = value;
            }
        }

        /// <summary>
        /// Signed varint at field 4; a zero rank is not written and reads back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="Rank", DataFormat=DataFormat.TwosComplement)]
        public int Rank
        {
            get
            {
                return this._Rank;
            }
            set
            {
                this._Rank = value;
            }
        }

        /// <summary>
        /// Field 5, embedded message; null and unwritten when absent.
        /// </summary>
        [DefaultValue( null), ProtoMember(5, IsRequired=false, Name="Position", DataFormat=DataFormat.Default)]
        public FloatPoint Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }

        /// <summary>
        /// Signed varint at field 6; zero is not written.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="TeamId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                this._TeamId = value;
            }
        }

        /// <summary>
        /// Unsigned varint: 200 encodes as 0xC8 0x01, since the low seven bits go first with the
        /// continuation bit set.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="PositionX", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint PositionX
        {
            get
            {
                return this._PositionX;
            }
            set
            {
                this._PositionX = value;
            }
        }

        /// <summary>
        /// Field 8, same encoding as PositionX.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="PositionY", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint PositionY
        {
            get
            {
                return this._PositionY;
            }
            set
            {
                this._PositionY = value;
            }
        }

        /// <summary>
        /// Field 9, unsigned varint.
        /// </summary>
        [DefaultValue(0L), ProtoMember(9, IsRequired=false, Name="KillCnt", DataFormat=DataFormat.TwosComplement)]
        public uint KillCnt
        {
            get
            {
                return this._KillCnt;
            }
            set
            {
                this._KillCnt = value;
            }
        }
    }
    
    /// <summary>
    /// One team's row inside TeamRank, combining team id, length, a fixed64 finish time, a team
    /// count and the team's rank.
    /// </summary>
    [Serializable, ProtoContract(Name="TeamRankElem")]
    public class TeamRankElem : IExtensible
    {
        private int _TeamId;
        private int _TeamLength;
        /// <summary>
        /// Unsigned 64-bit value sent as fixed64, eight bytes after the tag when written.
        /// </summary>
        private ulong _TargetFinishTime;
        private int _TeamCnt;
        private int _TeamRank;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="TeamId", DataFormat=DataFormat.TwosComplement)]
        public int TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                this._TeamId = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="TeamLength", DataFormat=DataFormat.TwosComplement)]
        public int TeamLength
        {
            get
            {
                return this._TeamLength;
            }
            set
            {
                this._TeamLength = value;
            }
        }

        /// <summary>
        /// Field 3 in fixed64 form, so it costs the same bytes whatever its value.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="TargetFinishTime", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public ulong TargetFinishTime
        {
            get
            {
                return this._TargetFinishTime;
            }
            set
            {
                this._TargetFinishTime = value;
            }
        }

        /// <summary>
        /// Signed varint at field 4; zero is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="TeamCnt", DataFormat=DataFormat.TwosComplement)]
        public int TeamCnt
        {
            get
            {
                return this._TeamCnt;
            }
            set
            {
                this._TeamCnt = value;
            }
        }

        /// <summary>
        /// Signed varint at field 5; zero is not written.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="TeamRank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int TeamRank
        {
            get
            {
                return this._TeamRank;
            }
            set
            {
                this._TeamRank = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a count and the list of team rows; the count is set independently of the list, as in
    /// SnakeMoveStatusInfoElemNtf.
    /// </summary>
    [Serializable, ProtoContract(Name="TeamRank")]
    public class TeamRank : IExtensible
    {
        private int _Count;
        /// <summary>
        /// Getter-only list filled in place by protobuf-net while reading and by Add when building
        /// a message.
        /// </summary>
        private readonly List<TeamRankElem> _TeamRankElem = new List<TeamRankElem>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Varint field 1; zero is skipped on output.
        /// </summary>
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

        /// <summary>
        /// Repeated field 2, one length-prefixed TeamRankElem per entry, in list order.
        /// </summary>
        [ProtoMember(2, Name="TeamRankElem", DataFormat=DataFormat.Default)]
        public List<TeamRankElem> TeamRankElem
        {
            get
            {
                return this._TeamRankElem;
            }
        }
    }
    
    /// <summary>
    /// Target data nested in SnakeBattleRankInfoNtf at field 7; it in turn nests TeamRank at field
    /// 3, so team rows are reached as BattleTargetNotify.TeamRank.TeamRankElem.
    /// </summary>
    [Serializable, ProtoContract(Name="BattleTargetNotify")]
    public class BattleTargetNotify : IExtensible
    {
        private int _TeamLength;
        /// <summary>
        /// Initialized to string.Empty so an omitted or empty description reads back as empty, not
        /// null.
        /// </summary>
        private string _TargetDesc = string.Empty;
        private TeamRank _TeamRank;
        private int _WinTeam;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Signed varint at field 1; zero is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="TeamLength", DataFormat=DataFormat.TwosComplement)]
        public int TeamLength
        {
            get
            {
                return this._TeamLength;
            }
            set
            {
                this._TeamLength = value;
            }
        }

        /// <summary>
        /// Field 2, length-prefixed UTF-8 string; an empty string matches the default and is
        /// skipped.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="TargetDesc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string TargetDesc
        {
            get
            {
                return this._TargetDesc;
            }
            set
            {
                this._TargetDesc = value;
            }
        }

        /// <summary>
        /// Embedded message at field 3; null unless the sender included team rows.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="TeamRank", DataFormat=DataFormat.Default), DefaultValue( null)]
        public TeamRank TeamRank
        {
            get
            {
                return this._TeamRank;
            }
            set
            {
                this._TeamRank = value;
            }
        }

        /// <summary>
        /// Varint field 4; a zero value and an absent field both read back as 0.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="WinTeam", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int WinTeam
        {
            get
            {
                return this._WinTeam;
            }
            set
            {
                this._WinTeam = value;
            }
        }
    }
    
    /// <summary>
    /// Top-level rank notification: a count plus rank rows, separate self and enemy rows, two
    /// fixed64 time values and the nested target block.
    /// </summary>
    [Serializable, ProtoContract(Name="SnakeBattleRankInfoNtf")]
    public class SnakeBattleRankInfoNtf : IExtensible
    {
        /// <summary>
        /// Count sent beside the row list; nothing here keeps it equal to the list's length.
        /// </summary>
        private int _CountRank;
        /// <summary>
        /// Readonly list filled in place while reading; callers add rows with Add.
        /// </summary>
        private readonly List<SnakeBattleRankInfo> _SnakeBattleRankInfo = new List<SnakeBattleRankInfo>();
        /// <summary>
        /// Same row type as the list entries but a separate field (3), so it may be null even when
        /// the list has rows.
        /// </summary>
        private SnakeBattleRankInfo _SelfInfo;
        /// <summary>
        /// Field 4, same type and null handling as _SelfInfo.
        /// </summary>
        private SnakeBattleRankInfo _EnemyInfo;
        /// <summary>
        /// Both time values are ulong sent as fixed64, eight bytes each after their tags when
        /// written.
        /// </summary>
        private ulong _ServerTime;
        private ulong _BattleEndTime;
        private BattleTargetNotify _BattleTargetNotify;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Varint field 1; zero is not written.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="CountRank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CountRank
        {
            get
            {
                return this._CountRank;
            }
            set
            {
                this._CountRank = value;
            }
        }

        /// <summary>
        /// Repeated field 2, one length-prefixed row per entry, in list order.
        /// </summary>
        [ProtoMember(2, Name="SnakeBattleRankInfo", DataFormat=DataFormat.Default)]
        public List<SnakeBattleRankInfo> SnakeBattleRankInfo
        {
            get
            {
                return this._SnakeBattleRankInfo;
            }
        }

        /// <summary>
        /// Field 3, embedded row; null when not sent.
        /// </summary>
        [DefaultValue( null), ProtoMember(3, IsRequired=false, Name="SelfInfo", DataFormat=DataFormat.Default)]
        public SnakeBattleRankInfo SelfInfo
        {
            get
            {
                return this._SelfInfo;
            }
            set
            {
                this._SelfInfo = value;
            }
        }

        /// <summary>
        /// Field 4, embedded row; null when not sent.
        /// </summary>
        [DefaultValue( null), ProtoMember(4, IsRequired=false, Name="EnemyInfo", DataFormat=DataFormat.Default)]
        public SnakeBattleRankInfo EnemyInfo
        {
            get
            {
                return this._EnemyInfo;
            }
            set
            {
                this._EnemyInfo = value;
            }
        }

        /// <summary>
        /// fixed64 at field 5, tag byte 0x29.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="ServerTime", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public ulong ServerTime
        {
            get
            {
                return this._ServerTime;
            }
            set
            {
                this._ServerTime = value;
            }
        }

        /// <summary>
        /// fixed64 at field 6, tag byte 0x31.
        /// </summary>
        [DefaultValue((float) 0f), ProtoMember(6, IsRequired=false, Name="BattleEndTime", DataFormat=DataFormat.FixedSize)]
        public ulong BattleEndTime
        {
            get
            {
                return this._BattleEndTime;
            }
            set
            {
                this._BattleEndTime = value;
            }
        }

        /// <summary>
        /// Field 7, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="BattleTargetNotify", DataFormat=DataFormat.Default), DefaultValue( null)]
        public BattleTargetNotify BattleTargetNotify
        {
            get
            {
                return this._BattleTargetNotify;
            }
            set
            {
                this._BattleTargetNotify = value;
            }
        }
    }
    
    /// <summary>
    /// Per-player zombie-mode scoring summary, reached through SnakeSimpleBaseInfo at field 16.
    /// </summary>
    [Serializable, ProtoContract(Name="ZombieModeCalcuInfo")]
    public class ZombieModeCalcuInfo : IExtensible
    {
        private int _Team;
        private int _Role;
        private int _Rank;
        /// <summary>
        /// The only 64-bit member here; sent as fixed64 while the other counters are varints.
        /// </summary>
        private ulong _Score;
        private int _LiveSecondsAsHuman;
        private int _LiveSecondsAsZombie;
        private int _KillCountAsHuman;
        private int _KillCountAsZombie;
        private int _EatMovableFood;
        private int _WinTeamAddScore;
        /// <summary>
        /// Unsigned varint at field 11.
        /// </summary>
        private uint _IsJoinHalfway;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Signed varint at field 1; zero is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="Team", DataFormat=DataFormat.TwosComplement)]
        public int Team
        {
            get
            {
                return this._Team;
            }
            set
            {
                this._Team = value;
            }
        }

        /// <summary>
        /// Signed varint at field 2; zero is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="Role", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Role
        {
            get
            {
                return this._Role;
            }
            set
            {
                this._Role = value;
            }
        }

        /// <summary>
        /// Signed varint at field 3; zero is not written.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="Rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Rank
        {
            get
            {
                return this._Rank;
            }
            set
            {
                this._Rank = value;
            }
        }

        /// <summary>
        /// Field 4 in fixed64 form, eight bytes after tag 0x21 when written.
        /// </summary>
        [DefaultValue((float) 0f), ProtoMember(4, IsRequired=false, Name="Score", DataFormat=DataFormat.FixedSize)]
        public ulong Score
        {
            get
            {
                return this._Score;
            }
            set
            {
                this._Score = value;
            }
        }

        /// <summary>
        /// Fields 5 through 10 are signed varints with default 0, so counters left at zero add
        /// nothing to the message size.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="LiveSecondsAsHuman", DataFormat=DataFormat.TwosComplement)]
        public int LiveSecondsAsHuman
        {
            get
            {
                return this._LiveSecondsAsHuman;
            }
            set
            {
                this._LiveSecondsAsHuman = value;
            }
        }

        /// <summary>
        /// Field 6, signed varint.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="LiveSecondsAsZombie", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int LiveSecondsAsZombie
        {
            get
            {
                return this._LiveSecondsAsZombie;
            }
            set
            {
                this._LiveSecondsAsZombie = value;
            }
        }

        /// <summary>
        /// Field 7, signed varint.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="KillCountAsHuman", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int KillCountAsHuman
        {
            get
            {
                return this._KillCountAsHuman;
            }
            set
            {
                this._KillCountAsHuman = value;
            }
        }

        /// <summary>
        /// Field 8, signed varint.
        /// </summary>
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="KillCountAsZombie", DataFormat=DataFormat.TwosComplement)]
        public int KillCountAsZombie
        {
            get
            {
                return this._KillCountAsZombie;
            }
            set
            {
                this._KillCountAsZombie = value;
            }
        }

        /// <summary>
        /// Field 9, signed varint.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="EatMovableFood", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int EatMovableFood
        {
            get
            {
                return this._EatMovableFood;
            }
            set
            {
                this._EatMovableFood = value;
            }
        }

        /// <summary>
        /// Field 10, signed varint.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="WinTeamAddScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int WinTeamAddScore
        {
            get
            {
                return this._WinTeamAddScore;
            }
            set
            {
                this._WinTeamAddScore = value;
            }
        }

        /// <summary>
        /// Field 11, unsigned varint.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="IsJoinHalfway", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint IsJoinHalfway
        {
            get
            {
                return this._IsJoinHalfway;
            }
            set
            {
                this._IsJoinHalfway = value;
            }
        }
    }

    /// <summary>
    /// Per-player summary that bundles identity, energy, counters and several nested info messages,
    /// including the zombie-mode scoring block.
    /// </summary>
    [Serializable, ProtoContract(Name="SnakeSimpleBaseInfo")]
    public class SnakeSimpleBaseInfo : IExtensible
    {
        private ulong _Uin;
        /// <summary>
        /// Field numbers go from 1 straight to 3; a field 2 arriving on the wire has no property
        /// here and is kept in the extension holder instead.
        /// </summary>
        private uint _ColorId;
        /// <summary>
        /// Initialized to string.Empty so an omitted name reads back as empty, not null.
        /// </summary>
        private string _Nickname = string.Empty;
        /// <summary>
        /// Energy and MaxEnergy are fixed32 floats at fields 5 and 6, four bytes each when written.
        /// </summary>
        private float _Energy;
        private float _MaxEnergy;
        private uint _KillCnt;
        /// <summary>
        /// Embedded message at field 8; null when not sent.
        /// </summary>
        private AccountInfo _AccountInfo;
        private int _Rank;
        private int _FollowFlag;
        private int _Team;
        private int _DeadCnt;
        /// <summary>
        /// Embedded message at field 13; null when not sent.
        /// </summary>
        private SnakeAchivementInfoItem _Achivement;
        private int _FromPlatform;
        private PlayerGradeInfo _PlayerGradeInfo;
        /// <summary>
        /// Embedded scoring block at field 16; null when the sender did not include it.
        /// </summary>
        private ZombieModeCalcuInfo _ZombieModeCalcuInfo;
        /// <summary>
        /// Embedded message at field 17, the highest field number in this file.
        /// </summary>
        private AvatarFrameData _FaceFrame;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// fixed64 at field 1, tag byte 0x09.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public ulong Uin
        {
            get
            {
                return this._Uin;
            }
            set
            {
                this._Uin = value;
            }
        }

        /// <summary>
        /// Unsigned varint at field 3, tag byte 0x18.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="ColorId", DataFormat=DataFormat.TwosComplement)]
        public uint ColorId
        {
            get
            {
                return this._ColorId;
            }
            set
            {
                this._ColorId = value;
            }
        }

        /// <summary>
        /// Field 4 string; empty matches the default and is not written.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="Nickname", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Nickname
        {
            get
            {
                return this._Nickname;
            }
            set
            {
                this._Nickname = value;
            }
        }

        /// <summary>
        /// fixed32 at field 5, tag byte 0x2D.
        /// </summary>
        [DefaultValue((float) 0f), ProtoMember(5, IsRequired=false, Name="Energy", DataFormat=DataFormat.FixedSize)]
        public float Energy
        {
            get
            {
                return this._Energy;
            }
            set
            {
                this._Energy = value;
            }
        }

        /// <summary>
        /// fixed32 at field 6, tag byte 0x35.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="MaxEnergy", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float MaxEnergy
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

        /// <summary>
        /// Unsigned varint at field 7.
        /// </summary>
        [DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="KillCnt", DataFormat=DataFormat.TwosComplement)]
        public uint KillCnt
        {
            get
            {
                return this._KillCnt;
            }
            set
            {
                this._KillCnt = value;
            }
        }

        /// <summary>
        /// Field 8, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="AccountInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public AccountInfo AccountInfo
        {
            get
            {
                return this._AccountInfo;
            }
            set
            {
                this._AccountInfo = value;
            }
        }

        /// <summary>
        /// Signed varint at field 9; zero is not written.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="Rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Rank
        {
            get
            {
                return this._Rank;
            }
            set
            {
                this._Rank = value;
            }
        }

        /// <summary>
        /// Signed varint at field 10; zero is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="FollowFlag", DataFormat=DataFormat.TwosComplement)]
        public int FollowFlag
        {
            get
            {
                return this._FollowFlag;
            }
            set
            {
                this._FollowFlag = value;
            }
        }

        /// <summary>
        /// Signed varint at field 11; zero is not written.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="Team", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Team
        {
            get
            {
                return this._Team;
            }
            set
            {
                this._Team = value;
            }
        }

        /// <summary>
        /// Signed varint at field 12; zero is not written.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="DeadCnt", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int DeadCnt
        {
            get
            {
                return this._DeadCnt;
            }
            set
            {
                this._DeadCnt = value;
            }
        }

        /// <summary>
        /// Field 13, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(13, IsRequired=false, Name="Achivement", DataFormat=DataFormat.Default), DefaultValue( null)]
        public SnakeAchivementInfoItem Achivement
        {
            get
            {
                return this._Achivement;
            }
            set
            {
                this._Achivement = value;
            }
        }

        /// <summary>
        /// Signed varint at field 14; zero is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(14, IsRequired=false, Name="FromPlatform", DataFormat=DataFormat.TwosComplement)]
        public int FromPlatform
        {
            get
            {
                return this._FromPlatform;
            }
            set
            {
                this._FromPlatform = value;
            }
        }

        /// <summary>
        /// Field 15, embedded message; null when not sent.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="PlayerGradeInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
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

        /// <summary>
        /// Field 16 needs a two-byte tag (0x82 0x01) because field numbers above 15 no longer fit
        /// in one tag byte.
        /// </summary>
        [ProtoMember(16, IsRequired=false, Name="ZombieModeCalcuInfo", DataFormat=DataFormat.Default), DefaultValue( null)]
        public ZombieModeCalcuInfo ZombieModeCalcuInfo
        {
            get
            {
                return this._ZombieModeCalcuInfo;
            }
            set
            {
                this._ZombieModeCalcuInfo = value;
            }
        }

        /// <summary>
        /// Field 17, length-delimited, so its tag is 0x8A 0x01: (17 &lt;&lt; 3) | 2 is 138, written
        /// as a two-byte varint.
        /// </summary>
        [ProtoMember(17, IsRequired=false, Name="FaceFrame", DataFormat=DataFormat.Default), DefaultValue( null)]
        public AvatarFrameData FaceFrame
        {
            get
            {
                return this._FaceFrame;
            }
            set
            {
                this._FaceFrame = value;
            }
        }
    }
}
