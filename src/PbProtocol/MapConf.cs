/*
 * Declares MapConf, a protobuf-net message of 40 scalar settings, 38 int and 2 float. Each value
 * has a private field, a property that only reads or writes it, and a ProtoMember attribute fixing
 * its field number and wire format. The field numbers run from 1 to 40 with none skipped or
 * reused. Values pass through unchecked, and zero values are never written and read back as zero.
 * Fields outside 1 to 40 are kept in the extension store for the next write.
 */
namespace PbProtocol
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoBuf.ProtoContract(Name="MapConf")]
    public class MapConf : ProtoBuf.IExtensible
    {
        /// <summary>
        /// All fields start at 0 or 0f, equal to every DefaultValue below. An unset field and a
        /// zero one are therefore the same on the wire and after reading.
        /// </summary>
        private int _AIConfId;
        private int _AIPoolId;
        private int _BattleMode;
        private int _BattleTime;
        private int _BornArea;
        private int _FoodArea;
        private int _FoodBlockNum;
        private float _GenerateIntervalNew;
        private int _Id;
        private int _IsForbidQuit;
        private int _IsShrinkMove;
        private int _LeastLeftTime;
        private int _MapBorder;
        private int _MapRadius;
        private int _MapSize;
        private int _MaxAIPerTeam;
        private int _MaxNoPackageTime;
        private int _MaxPlayerInBtl;
        private int _MaxPlayerPerTeam;
        private int _MaxPreMissMatch;
        private int _MaxRepeatTime;
        private int _MaxRobotSnake;
        private int _MaxUnitSnakeInBattle;
        private int _MinAIRobot;
        private int _MinPlayerToStart;
        private int _MinRepeatTime;
        private float _MinMoveRate;
        private int _MoveFoodArea;
        private int _MSPerDirNtfFrame;
        private int _MSPerFrame;
        private int _PlayerTeamCnt;
        private int _ReconnectLeastLeftTime;
        private int _ReconnectWaitTime;
        private int _SkillInvisibleTurnOn;
        private int _SkillPauseTurnOn;
        private int _TeamAIPoolId;
        private int _TeamCnt;
        private int _ViewRadius;
        private int _ViewRadiusY;
        private int _GenerateInterval;
        /// <summary>
        /// Unknown-field store. It starts null and is not a ProtoMember. It is filled through
        /// GetExtensionObject when protobuf-net reads a field number this contract lacks.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Passing the field by ref lets the helper assign a created store into this instance, so
        /// unknown fields read earlier are written back on the next serialize.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// AIConfId, AIPoolId and TeamAIPoolId are plain ints at fields 25, 33 and 36. Nothing here
        /// checks that they name anything, and an id of 0 cannot be told apart from one never set.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x19, IsRequired=false, Name="AIConfId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int AIConfId
        {
            get
            {
                return this._AIConfId;
            }
            set
            {
                this._AIConfId = value;
            }
        }

        [ProtoBuf.ProtoMember(0x21, IsRequired=false, Name="AIPoolId", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int AIPoolId
        {
            get
            {
                return this._AIPoolId;
            }
            set
            {
                this._AIPoolId = value;
            }
        }

        /// <summary>
        /// Field 1 has key 08. BattleMode in FoodConf and FoodGenerateConf shares this name and
        /// number, but no code here ties the three together.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(1, IsRequired=false, Name="BattleMode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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

        /// <summary>
        /// BattleTime (11), LeastLeftTime (12), ReconnectWaitTime (13) and ReconnectLeastLeftTime
        /// (14) are whole-number ints. This class enforces no unit or ordering on them, so
        /// LeastLeftTime greater than BattleTime is accepted.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(11, IsRequired=false, Name="BattleTime", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int BattleTime
        {
            get
            {
                return this._BattleTime;
            }
            set
            {
                this._BattleTime = value;
            }
        }

        /// <summary>
        /// BornArea (6), FoodArea (7) and MoveFoodArea (20) are separate ints. Field 20 needs a
        /// two-byte key, A0 01, while the others need one byte.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(6, IsRequired=false, Name="BornArea", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int BornArea
        {
            get
            {
                return this._BornArea;
            }
            set
            {
                this._BornArea = value;
            }
        }
        [ProtoBuf.ProtoMember(7, IsRequired=false, Name="FoodArea", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int FoodArea
        {
            get
            {
                return this._FoodArea;
            }
            set
            {
                this._FoodArea = value;
            }
        }
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name="FoodBlockNum", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int FoodBlockNum
        {
            get
            {
                return this._FoodBlockNum;
            }
            set
            {
                this._FoodBlockNum = value;
            }
        }
        /// <summary>
        /// GenerateIntervalNew is field 30, a float written FixedSize, while GenerateInterval is
        /// field 28, an int varint. They are independent members, so a reader of one never sees a
        /// value set only in the other.
        /// </summary>
        [ProtoBuf.ProtoMember(0x1e, IsRequired=false, Name="GenerateIntervalNew", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float GenerateIntervalNew
        {
            get
            {
                return this._GenerateIntervalNew;
            }
            set
            {
                this._GenerateIntervalNew = value;
            }
        }
        /// <summary>
        /// Id is field 37, so its key takes two bytes, (37 &lt;&lt; 3) | 0 = 296 = A8 02. An Id of
        /// 5 costs three bytes, A8 02 05.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x25, IsRequired=false, Name="Id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        /// <summary>
        /// IsForbidQuit, IsShrinkMove, SkillInvisibleTurnOn and SkillPauseTurnOn are ints, not
        /// bools, so the type allows any value, not just 0 and 1. Only 0 is left off the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(0x22, IsRequired=false, Name="IsForbidQuit", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int IsForbidQuit
        {
            get
            {
                return this._IsForbidQuit;
            }
            set
            {
                this._IsForbidQuit = value;
            }
        }

        [DefaultValue(0), ProtoBuf.ProtoMember(0x26, IsRequired=false, Name="IsShrinkMove", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int IsShrinkMove
        {
            get
            {
                return this._IsShrinkMove;
            }
            set
            {
                this._IsShrinkMove = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(12, IsRequired=false, Name="LeastLeftTime", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int LeastLeftTime
        {
            get
            {
                return this._LeastLeftTime;
            }
            set
            {
                this._LeastLeftTime = value;
            }
        }
        /// <summary>
        /// MapSize (2), MapRadius (3) and MapBorder (4) carry no enforced relation; for example,
        /// MapBorder may be set above MapSize.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(4, IsRequired=false, Name="MapBorder", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MapBorder
        {
            get
            {
                return this._MapBorder;
            }
            set
            {
                this._MapBorder = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(3, IsRequired=false, Name="MapRadius", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MapRadius
        {
            get
            {
                return this._MapRadius;
            }
            set
            {
                this._MapRadius = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="MapSize", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MapSize
        {
            get
            {
                return this._MapSize;
            }
            set
            {
                this._MapSize = value;
            }
        }
        /// <summary>
        /// MaxAIPerTeam and MaxPlayerPerTeam sit at fields 17 and 16. Like every count here they
        /// are signed, so a negative count is accepted and costs ten payload bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(0x11, IsRequired=false, Name="MaxAIPerTeam", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxAIPerTeam
        {
            get
            {
                return this._MaxAIPerTeam;
            }
            set
            {
                this._MaxAIPerTeam = value;
            }
        }

        [ProtoBuf.ProtoMember(0x16, IsRequired=false, Name="MaxNoPackageTime", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxNoPackageTime
        {
            get
            {
                return this._MaxNoPackageTime;
            }
            set
            {
                this._MaxNoPackageTime = value;
            }
        }

        /// <summary>
        /// MaxPlayerInBtl (9) is not checked against MinPlayerToStart (26), nor TeamCnt (15)
        /// against PlayerTeamCnt (35).
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired=false, Name="MaxPlayerInBtl", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxPlayerInBtl
        {
            get
            {
                return this._MaxPlayerInBtl;
            }
            set
            {
                this._MaxPlayerInBtl = value;
            }
        }

        [ProtoBuf.ProtoMember(0x10, IsRequired=false, Name="MaxPlayerPerTeam", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxPlayerPerTeam
        {
            get
            {
                return this._MaxPlayerPerTeam;
            }
            set
            {
                this._MaxPlayerPerTeam = value;
            }
        }

        /// <summary>
        /// MaxPreMissMatch (21) and MaxNoPackageTime (22) are ints past 15. Each non-zero value
        /// pays a two-byte key, A8 01 and B0 01.
        /// </summary>
        [ProtoBuf.ProtoMember(0x15, IsRequired=false, Name="MaxPreMissMatch", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxPreMissMatch
        {
            get
            {
                return this._MaxPreMissMatch;
            }
            set
            {
                this._MaxPreMissMatch = value;
            }
        }

        /// <summary>
        /// MaxRepeatTime is field 31 and MinRepeatTime is field 32, numbered in reverse of the
        /// names. This affects only their order on the wire, and no check keeps Min at or below
        /// Max.
        /// </summary>
        [ProtoBuf.ProtoMember(0x1f, IsRequired=false, Name="MaxRepeatTime", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxRepeatTime
        {
            get
            {
                return this._MaxRepeatTime;
            }
            set
            {
                this._MaxRepeatTime = value;
            }
        }

        /// <summary>
        /// MaxRobotSnake (27), MinAIRobot (29) and MaxUnitSnakeInBattle (40) are independent ints;
        /// no code here relates one limit to another.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x1b, IsRequired=false, Name="MaxRobotSnake", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MaxRobotSnake
        {
            get
            {
                return this._MaxRobotSnake;
            }
            set
            {
                this._MaxRobotSnake = value;
            }
        }
        /// <summary>
        /// Field 40 is the highest number here, with key (40 &lt;&lt; 3) | 0 = 320 = C0 02. The key
        /// stays at two bytes up to field 2047.
        /// </summary>
        [ProtoBuf.ProtoMember(40, IsRequired=false, Name="MaxUnitSnakeInBattle", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxUnitSnakeInBattle
        {
            get
            {
                return this._MaxUnitSnakeInBattle;
            }
            set
            {
                this._MaxUnitSnakeInBattle = value;
            }
        }

        [DefaultValue(0), ProtoBuf.ProtoMember(0x1d, IsRequired=false, Name="MinAIRobot", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MinAIRobot
        {
            get
            {
                return this._MinAIRobot;
            }
            set
            {
                this._MinAIRobot = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(0x1a, IsRequired=false, Name="MinPlayerToStart", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MinPlayerToStart
        {
            get
            {
                return this._MinPlayerToStart;
            }
            set
            {
                this._MinPlayerToStart = value;
            }
        }

        [ProtoBuf.ProtoMember(0x20, IsRequired=false, Name="MinRepeatTime", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MinRepeatTime
        {
            get
            {
                return this._MinRepeatTime;
            }
            set
            {
                this._MinRepeatTime = value;
            }
        }
        /// <summary>
        /// MinMoveRate is one of the two floats. It is field 39 with key (39 &lt;&lt; 3) | 5 = 317
        /// = BD 02, so a non-zero value always costs 6 bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(0x27, IsRequired=false, Name="MinMoveRate", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float MinMoveRate
        {
            get
            {
                return this._MinMoveRate;
            }
            set
            {
                this._MinMoveRate = value;
            }
        }
        [ProtoBuf.ProtoMember(20, IsRequired=false, Name="MoveFoodArea", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MoveFoodArea
        {
            get
            {
                return this._MoveFoodArea;
            }
            set
            {
                this._MoveFoodArea = value;
            }
        }
        /// <summary>
        /// MSPerDirNtfFrame (18) and MSPerFrame (10) are ints, so only whole numbers travel. A zero
        /// from either is indistinguishable from an absent field.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x12, IsRequired=false, Name="MSPerDirNtfFrame", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MSPerDirNtfFrame
        {
            get
            {
                return this._MSPerDirNtfFrame;
            }
            set
            {
                this._MSPerDirNtfFrame = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(10, IsRequired=false, Name="MSPerFrame", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MSPerFrame
        {
            get
            {
                return this._MSPerFrame;
            }
            set
            {
                this._MSPerFrame = value;
            }
        }
        /// <summary>
        /// Fields 32 to 40 all have keys whose second byte is 02; PlayerTeamCnt at field 35 uses 98
        /// 02.
        /// </summary>
        [ProtoBuf.ProtoMember(0x23, IsRequired=false, Name="PlayerTeamCnt", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int PlayerTeamCnt
        {
            get
            {
                return this._PlayerTeamCnt;
            }
            set
            {
                this._PlayerTeamCnt = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(14, IsRequired=false, Name="ReconnectLeastLeftTime", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int ReconnectLeastLeftTime
        {
            get
            {
                return this._ReconnectLeastLeftTime;
            }
            set
            {
                this._ReconnectLeastLeftTime = value;
            }
        }
        [ProtoBuf.ProtoMember(13, IsRequired=false, Name="ReconnectWaitTime", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int ReconnectWaitTime
        {
            get
            {
                return this._ReconnectWaitTime;
            }
            set
            {
                this._ReconnectWaitTime = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(0x17, IsRequired=false, Name="SkillInvisibleTurnOn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int SkillInvisibleTurnOn
        {
            get
            {
                return this._SkillInvisibleTurnOn;
            }
            set
            {
                this._SkillInvisibleTurnOn = value;
            }
        }
        [ProtoBuf.ProtoMember(0x18, IsRequired=false, Name="SkillPauseTurnOn", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int SkillPauseTurnOn
        {
            get
            {
                return this._SkillPauseTurnOn;
            }
            set
            {
                this._SkillPauseTurnOn = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(0x24, IsRequired=false, Name="TeamAIPoolId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int TeamAIPoolId
        {
            get
            {
                return this._TeamAIPoolId;
            }
            set
            {
                this._TeamAIPoolId = value;
            }
        }

        /// <summary>
        /// TeamCnt at field 15 is the last member with a one-byte key, 78.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(15, IsRequired=false, Name="TeamCnt", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// ViewRadius (5) and ViewRadiusY (19) are separate fields. Setting one leaves the other at
        /// whatever it held, which is 0 on a fresh instance.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=false, Name="ViewRadius", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int ViewRadius
        {
            get
            {
                return this._ViewRadius;
            }
            set
            {
                this._ViewRadius = value;
            }
        }
        [ProtoBuf.ProtoMember(0x13, IsRequired=false, Name="ViewRadiusY", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int ViewRadiusY
        {
            get
            {
                return this._ViewRadiusY;
            }
            set
            {
                this._ViewRadiusY = value;
            }
        }
        /// <summary>
        /// Field 28 has key (28 &lt;&lt; 3) | 0 = 224 = E0 01, and a value of 150 follows as 96 01.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x1c, IsRequired=false, Name="GenerateInterval", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int GenerateInterval
        {
            get
            {
                return this._GenerateInterval;
            }
            set
            {
                this._GenerateInterval = value;
            }
        }
    }
}
