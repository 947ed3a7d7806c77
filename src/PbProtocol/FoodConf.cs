/*
 * Declares FoodConf, a protobuf-net message of 27 scalar settings, 14 float and 13 int, each a
 * private field behind a property that only reads or writes it. The ProtoMember attribute on each
 * property fixes its field number and its wire encoding, so the serializer does all reading and
 * writing through these properties. Together the numbers run from 1 to 27, with none skipped or
 * reused. No value is checked, clamped or related to another. Fields the contract does not declare
 * are held in a separate extension store, so they survive being read and written again.
 */
namespace PbProtocol
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoBuf.ProtoContract(Name="FoodConf")]
    public class FoodConf : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every backing field starts at 0 or 0f, which matches each DefaultValue below. A new
        /// instance, a decoded message that lacked a field, and one that sent zero therefore all
        /// read the same.
        /// </summary>
        private float _AccFoodEnergyLow;
        private float _AccFoodEnergyMax;
        private int _AccFoodRadiusLow;
        private int _AccFoodRadiusMax;
        private int _BattleMode;
        private int _DeadFoodPosOffset;
        private int _FoodColorsNum;
        private float _FoodDeprecate;
        private float _FoodGapRate;
        private float _FoodSizeLower;
        private float _FoodSizeUpper;
        private float _GrowFoodAddEnergyPerSec;
        private float _GrowFoodAddRadiusPerSec;
        private float _GrowFoodMaxEnergy;
        private float _GrowFoodMaxRadius;
        private float _GrowingFoodPortion;
        private int _MaxMoveFood;
        private int _MaxNormalFood;
        private float _MoveFoodEnergy;
        private int _MoveFoodRadius;
        private int _MoveFoodSpeed;
        private int _SpawnNormalFoodPerSec;
        private float _SpawnMoveFoodPerSec;
        private int _SpeedFoodLiveTime;
        private float _SpeedFoodGenInterval;
        private int _StartMoveFood;
        private int _StartNormalFood;
        /// <summary>
        /// Unknown-field store for IExtensible. It is not a ProtoMember and starts null. It is
        /// filled only when protobuf-net requests it with createIfMissing true, for example on
        /// meeting a field number outside 1 to 27.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface member, so it is reached only through IExtensible. Passing
        /// the field by ref lets the helper store a newly created extension in this instance, so
        /// the next serialize writes the kept unknown fields back out.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 24 is a float written FixedSize, so it always has four payload bytes. A number
        /// above 15 needs a two-byte key, (24 &lt;&lt; 3) | 5 = 197 = C5 01, so a non-zero value
        /// costs 6 bytes. A value of 0f equals the DefaultValue and is left out entirely.
        /// </summary>
        [ProtoBuf.ProtoMember(0x18, IsRequired=false, Name="AccFoodEnergyLow", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float AccFoodEnergyLow
        {
            get
            {
                return this._AccFoodEnergyLow;
            }
            set
            {
                this._AccFoodEnergyLow = value;
            }
        }

        /// <summary>
        /// Nothing keeps field 25 at or above field 24; a reader gets whatever pair was sent or
        /// set.
        /// </summary>
        [DefaultValue(0f), ProtoBuf.ProtoMember(0x19, IsRequired=false, Name="AccFoodEnergyMax", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float AccFoodEnergyMax
        {
            get
            {
                return this._AccFoodEnergyMax;
            }
            set
            {
                this._AccFoodEnergyMax = value;
            }
        }

        /// <summary>
        /// TwosComplement is a plain varint: 5 takes one byte and 300 is AC 02. Any negative value
        /// is sign-extended to 64 bits and takes ten bytes, since no zigzag step is applied.
        /// </summary>
        [ProtoBuf.ProtoMember(0x16, IsRequired=false, Name="AccFoodRadiusLow", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int AccFoodRadiusLow
        {
            get
            {
                return this._AccFoodRadiusLow;
            }
            set
            {
                this._AccFoodRadiusLow = value;
            }
        }
        /// <summary>
        /// As with the energy pair, field 23 is not checked against field 22, so Low may exceed
        /// Max.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(0x17, IsRequired=false, Name="AccFoodRadiusMax", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int AccFoodRadiusMax
        {
            get
            {
                return this._AccFoodRadiusMax;
            }
            set
            {
                this._AccFoodRadiusMax = value;
            }
        }
        /// <summary>
        /// Field 1 has the smallest key, 08, so BattleMode = 3 encodes as 08 03. FoodGenerateConf
        /// and MapConf also use the name BattleMode at field 1, but nothing in these classes
        /// compares them.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="BattleMode", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
        /// The type is int, so a negative offset is representable; it costs its one-byte key, 30,
        /// plus ten payload bytes.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(6, IsRequired=false, Name="DeadFoodPosOffset", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int DeadFoodPosOffset
        {
            get
            {
                return this._DeadFoodPosOffset;
            }
            set
            {
                this._DeadFoodPosOffset = value;
            }
        }
        /// <summary>
        /// Zero is never written and reads back as zero. A sender therefore cannot mark this or any
        /// member here as explicitly zero rather than not set.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="FoodColorsNum", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int FoodColorsNum
        {
            get
            {
                return this._FoodColorsNum;
            }
            set
            {
                this._FoodColorsNum = value;
            }
        }
        /// <summary>
        /// Fields 1 to 15 fit a one-byte key, here (7 &lt;&lt; 3) | 5 = 3D, so a non-zero value
        /// costs 5 bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired=false, Name="FoodDeprecate", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float FoodDeprecate
        {
            get
            {
                return this._FoodDeprecate;
            }
            set
            {
                this._FoodDeprecate = value;
            }
        }

        [DefaultValue(0f), ProtoBuf.ProtoMember(5, IsRequired=false, Name="FoodGapRate", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float FoodGapRate
        {
            get
            {
                return this._FoodGapRate;
            }
            set
            {
                this._FoodGapRate = value;
            }
        }
        /// <summary>
        /// Fields 3 and 4 form a range only by name. The setters store Lower greater than Upper,
        /// negatives and NaN unchanged.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name="FoodSizeLower", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float FoodSizeLower
        {
            get
            {
                return this._FoodSizeLower;
            }
            set
            {
                this._FoodSizeLower = value;
            }
        }
        [DefaultValue(0f), ProtoBuf.ProtoMember(4, IsRequired=false, Name="FoodSizeUpper", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float FoodSizeUpper
        {
            get
            {
                return this._FoodSizeUpper;
            }
            set
            {
                this._FoodSizeUpper = value;
            }
        }

        /// <summary>
        /// Field 18 has key (18 &lt;&lt; 3) | 5 = 149, written as 95 01 ahead of its four payload
        /// bytes.
        /// </summary>
        [DefaultValue(0f), ProtoBuf.ProtoMember(0x12, IsRequired=false, Name="GrowFoodAddEnergyPerSec", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float GrowFoodAddEnergyPerSec
        {
            get
            {
                return this._GrowFoodAddEnergyPerSec;
            }
            set
            {
                this._GrowFoodAddEnergyPerSec = value;
            }
        }

        /// <summary>
        /// Properties are listed by name, but protobuf-net writes members in rising field-number
        /// order. Reordering them in source leaves the bytes unchanged; only the number, type and
        /// DataFormat matter.
        /// </summary>
        [DefaultValue(0f), ProtoBuf.ProtoMember(20, IsRequired=false, Name="GrowFoodAddRadiusPerSec", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float GrowFoodAddRadiusPerSec
        {
            get
            {
                return this._GrowFoodAddRadiusPerSec;
            }
            set
            {
                this._GrowFoodAddRadiusPerSec = value;
            }
        }

        [DefaultValue(0f), ProtoBuf.ProtoMember(0x13, IsRequired=false, Name="GrowFoodMaxEnergy", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float GrowFoodMaxEnergy
        {
            get
            {
                return this._GrowFoodMaxEnergy;
            }
            set
            {
                this._GrowFoodMaxEnergy = value;
            }
        }
        [DefaultValue(0f), ProtoBuf.ProtoMember(0x15, IsRequired=false, Name="GrowFoodMaxRadius", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float GrowFoodMaxRadius
        {
            get
            {
                return this._GrowFoodMaxRadius;
            }
            set
            {
                this._GrowFoodMaxRadius = value;
            }
        }

        [DefaultValue(0f), ProtoBuf.ProtoMember(10, IsRequired=false, Name="GrowingFoodPortion", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float GrowingFoodPortion
        {
            get
            {
                return this._GrowingFoodPortion;
            }
            set
            {
                this._GrowingFoodPortion = value;
            }
        }
        /// <summary>
        /// No code keeps StartMoveFood (11) at or below MaxMoveFood (12), nor StartNormalFood (8)
        /// at or below MaxNormalFood (9).
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired=false, Name="MaxMoveFood", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MaxMoveFood
        {
            get
            {
                return this._MaxMoveFood;
            }
            set
            {
                this._MaxMoveFood = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(9, IsRequired=false, Name="MaxNormalFood", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int MaxNormalFood
        {
            get
            {
                return this._MaxNormalFood;
            }
            set
            {
                this._MaxNormalFood = value;
            }
        }

        [ProtoBuf.ProtoMember(0x10, IsRequired=false, Name="MoveFoodEnergy", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float MoveFoodEnergy
        {
            get
            {
                return this._MoveFoodEnergy;
            }
            set
            {
                this._MoveFoodEnergy = value;
            }
        }

        /// <summary>
        /// Field 17 is an int while field 16 beside it is a float. The wire type follows the C#
        /// type and DataFormat: varint 0 for int and fixed32 5 for float. Changing either here
        /// breaks compatibility with readers that expect the old wire type.
        /// </summary>
        [ProtoBuf.ProtoMember(0x11, IsRequired=false, Name="MoveFoodRadius", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MoveFoodRadius
        {
            get
            {
                return this._MoveFoodRadius;
            }
            set
            {
                this._MoveFoodRadius = value;
            }
        }

        [ProtoBuf.ProtoMember(0x1a, IsRequired=false, Name="MoveFoodSpeed", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int MoveFoodSpeed
        {
            get
            {
                return this._MoveFoodSpeed;
            }
            set
            {
                this._MoveFoodSpeed = value;
            }
        }
        /// <summary>
        /// The two spawn rates differ in type. Field 27 is a float, so a rate such as 0.5 survives.
        /// SpawnNormalFoodPerSec at field 13 is an int and carries whole numbers only.
        /// </summary>
        [ProtoBuf.ProtoMember(0x1b, IsRequired=false, Name="SpawnMoveFoodPerSec", DataFormat=ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
        public float SpawnMoveFoodPerSec
        {
            get
            {
                return this._SpawnMoveFoodPerSec;
            }
            set
            {
                this._SpawnMoveFoodPerSec = value;
            }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(13, IsRequired=false, Name="SpawnNormalFoodPerSec", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int SpawnNormalFoodPerSec
        {
            get
            {
                return this._SpawnNormalFoodPerSec;
            }
            set
            {
                this._SpawnNormalFoodPerSec = value;
            }
        }
        [ProtoBuf.ProtoMember(14, IsRequired=false, Name="SpeedFoodLiveTime", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int SpeedFoodLiveTime
        {
            get
            {
                return this._SpeedFoodLiveTime;
            }
            set
            {
                this._SpeedFoodLiveTime = value;
            }
        }
        /// <summary>
        /// Field 15 is the last to fit a one-byte key, (15 &lt;&lt; 3) | 5 = 125 = 7D; field 16 and
        /// above need two.
        /// </summary>
        [DefaultValue(0f), ProtoBuf.ProtoMember(15, IsRequired=false, Name="SpeedFoodGenInterval", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float SpeedFoodGenInterval
        {
            get
            {
                return this._SpeedFoodGenInterval;
            }
            set
            {
                this._SpeedFoodGenInterval = value;
            }
        }


        [ProtoBuf.ProtoMember(11, IsRequired=false, Name="StartMoveFood", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int StartMoveFood
        {
            get
            {
                return this._StartMoveFood;
            }
            set
            {
                this._StartMoveFood = value;
            }
        }
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name="StartNormalFood", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int StartNormalFood
        {
            get
            {
                return this._StartNormalFood;
            }
            set
            {
                this._StartNormalFood = value;
            }
        }
    }
}
