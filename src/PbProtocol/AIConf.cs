/*
 * Holds one AI configuration record as a protobuf-net contract. It has 35 scalar settings,
 * numbered 1 to 35, made of integers, floats and one string, followed by a repeated list of AISuit
 * entries under field 36. The protobuf-net runtime reads the ProtoMember attributes to map each
 * property to its field number and writes only values that differ from their declared defaults. On
 * reading, it assigns scalars through the setters and adds list items to the existing AISuits
 * list. The class has no logic beyond its backing fields, and unknown wire fields are kept in the
 * extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace PbProtocol
{
    /// <summary>
    /// ProtoContract Name sets the message name used when protobuf-net emits a schema. The wire
    /// data carries only field numbers, so renaming a C# property keeps old data readable, but
    /// changing a ProtoMember number does not.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AIConf")]
    public class AIConf : IExtensible
    {
        /// <summary>
        /// Backing fields start at their type's zero value, which matches the DefaultValue
        /// attribute on each property below, so a member absent from the input reads back as zero.
        /// </summary>
        private int _Id;
        private int _MaxRobotSnake;
        private int _GenerateInterval;
        private int _RotateInterval;
        private int _FindFoodInterval;
        private float _DodgeCrash;
        private int _LiveRange;
        private int _AccDeadFood;
        private int _MinAIRobot;
        private float _FindDeadFoodInterval;
        /// <summary>
        /// Starts as string.Empty rather than null so the fresh value matches the DefaultValue("")
        /// attribute on AISpecialName. With the two equal, a new instance writes nothing for field
        /// 11, and a message without field 11 leaves this value unchanged.
        /// </summary>
        private string _AISpecialName = string.Empty;
        private float _AccDeadFoodRate;
        private float _AIFindFoodVisionRate;
        private float _AIFindDeadFoodVisionRate;
        private int _IgDngFood;
        private int _InitGenerateNum;
        private int _InitSnakeEnertyMin;
        private int _InitSnakeEnertyMax;
        private int _AISpecialLocation;
        private float _AccWhenDodgeRate;
        private float _SuicideInterval;
        private float _SuicideAccRate;
        private float _AttackInterval;
        private float _AttackVisionRate;
        private int _AttackPointDistance;
        private int _AttackAccTime;
        private int _AIStupidLength;
        private float _AIStupidRate;
        private int _AIAttackSleepTime;
        private float _SuicideVisionRate;
        private int _SuicidePointDistance;
        private int _AIDodgeForbidInterval;
        private int _AIDodgeForbidCnt;
        private float _AIDodgeRandomDegree;
        private int _SuitCnt;
        /// <summary>
        /// Created once per instance and never replaced, because the field is readonly and the
        /// property has no setter. Callers and the deserializer both fill this same list object in
        /// place.
        /// </summary>
        private readonly List<AISuit> _AISuits = new List<AISuit>();
        /// <summary>
        /// Each scalar member is optional with a zero default, so protobuf-net writes it only when
        /// the value is non-zero. With TwosComplement the int becomes a plain varint: Id = 1 is
        /// written as tag byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x01, while a negative Id is
        /// sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"MaxRobotSnake", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MaxRobotSnake
        {
            get { return _MaxRobotSnake; }
            set { _MaxRobotSnake = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"GenerateInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GenerateInterval
        {
            get { return _GenerateInterval; }
            set { _GenerateInterval = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"RotateInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RotateInterval
        {
            get { return _RotateInterval; }
            set { _RotateInterval = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"FindFoodInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FindFoodInterval
        {
            get { return _FindFoodInterval; }
            set { _FindFoodInterval = value; }
        }

        /// <summary>
        /// Floats marked FixedSize use wire type 5 and always take four bytes after the tag. Here
        /// the tag is (6 &lt;&lt; 3) | 5 = 53 (0x35), so any non-zero DodgeCrash costs five bytes.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"DodgeCrash", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float DodgeCrash
        {
            get { return _DodgeCrash; }
            set { _DodgeCrash = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"LiveRange", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LiveRange
        {
            get { return _LiveRange; }
            set { _LiveRange = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"AccDeadFood", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AccDeadFood
        {
            get { return _AccDeadFood; }
            set { _AccDeadFood = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"MinAIRobot", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MinAIRobot
        {
            get { return _MinAIRobot; }
            set { _MinAIRobot = value; }
        }

        [ProtoMember(10, IsRequired = false, Name=@"FindDeadFoodInterval", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float FindDeadFoodInterval
        {
            get { return _FindDeadFoodInterval; }
            set { _FindDeadFoodInterval = value; }
        }

        /// <summary>
        /// Strings are written length-delimited as UTF-8 bytes, and a value equal to the
        /// DefaultValue attribute is left out on write.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"AISpecialName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AISpecialName
        {
            get { return _AISpecialName; }
            set { _AISpecialName = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"AccDeadFoodRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AccDeadFoodRate
        {
            get { return _AccDeadFoodRate; }
            set { _AccDeadFoodRate = value; }
        }

        [ProtoMember(13, IsRequired = false, Name=@"AIFindFoodVisionRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AIFindFoodVisionRate
        {
            get { return _AIFindFoodVisionRate; }
            set { _AIFindFoodVisionRate = value; }
        }

        [ProtoMember(14, IsRequired = false, Name=@"AIFindDeadFoodVisionRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AIFindDeadFoodVisionRate
        {
            get { return _AIFindDeadFoodVisionRate; }
            set { _AIFindDeadFoodVisionRate = value; }
        }

        /// <summary>
        /// Field 15 is the last number whose tag fits in one byte: (15 &lt;&lt; 3) | 0 = 120
        /// (0x78).
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name=@"IgDngFood", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int IgDngFood
        {
            get { return _IgDngFood; }
            set { _IgDngFood = value; }
        }

        /// <summary>
        /// From field 16 on, tags need two bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as 0x80 0x01.
        /// Every later member therefore adds one extra byte per non-default value.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name=@"InitGenerateNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InitGenerateNum
        {
            get { return _InitGenerateNum; }
            set { _InitGenerateNum = value; }
        }

        /// <summary>
        /// InitSnakeEnertyMin and InitSnakeEnertyMax have independent setters, and nothing in this
        /// class compares them, so whatever pair the input holds is kept as read.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name=@"InitSnakeEnertyMin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InitSnakeEnertyMin
        {
            get { return _InitSnakeEnertyMin; }
            set { _InitSnakeEnertyMin = value; }
        }

        [ProtoMember(18, IsRequired = false, Name=@"InitSnakeEnertyMax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InitSnakeEnertyMax
        {
            get { return _InitSnakeEnertyMax; }
            set { _InitSnakeEnertyMax = value; }
        }

        [ProtoMember(19, IsRequired = false, Name=@"AISpecialLocation", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AISpecialLocation
        {
            get { return _AISpecialLocation; }
            set { _AISpecialLocation = value; }
        }

        [ProtoMember(20, IsRequired = false, Name=@"AccWhenDodgeRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AccWhenDodgeRate
        {
            get { return _AccWhenDodgeRate; }
            set { _AccWhenDodgeRate = value; }
        }

        [ProtoMember(21, IsRequired = false, Name=@"SuicideInterval", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float SuicideInterval
        {
            get { return _SuicideInterval; }
            set { _SuicideInterval = value; }
        }

        [ProtoMember(22, IsRequired = false, Name=@"SuicideAccRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float SuicideAccRate
        {
            get { return _SuicideAccRate; }
            set { _SuicideAccRate = value; }
        }

        [ProtoMember(23, IsRequired = false, Name=@"AttackInterval", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AttackInterval
        {
            get { return _AttackInterval; }
            set { _AttackInterval = value; }
        }

        [ProtoMember(24, IsRequired = false, Name=@"AttackVisionRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AttackVisionRate
        {
            get { return _AttackVisionRate; }
            set { _AttackVisionRate = value; }
        }

        [ProtoMember(25, IsRequired = false, Name=@"AttackPointDistance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AttackPointDistance
        {
            get { return _AttackPointDistance; }
            set { _AttackPointDistance = value; }
        }

        [ProtoMember(26, IsRequired = false, Name=@"AttackAccTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AttackAccTime
        {
            get { return _AttackAccTime; }
            set { _AttackAccTime = value; }
        }

        [ProtoMember(27, IsRequired = false, Name=@"AIStupidLength", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AIStupidLength
        {
            get { return _AIStupidLength; }
            set { _AIStupidLength = value; }
        }

        [ProtoMember(28, IsRequired = false, Name=@"AIStupidRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AIStupidRate
        {
            get { return _AIStupidRate; }
            set { _AIStupidRate = value; }
        }

        [ProtoMember(29, IsRequired = false, Name=@"AIAttackSleepTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AIAttackSleepTime
        {
            get { return _AIAttackSleepTime; }
            set { _AIAttackSleepTime = value; }
        }

        [ProtoMember(30, IsRequired = false, Name=@"SuicideVisionRate", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float SuicideVisionRate
        {
            get { return _SuicideVisionRate; }
            set { _SuicideVisionRate = value; }
        }

        [ProtoMember(31, IsRequired = false, Name=@"SuicidePointDistance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SuicidePointDistance
        {
            get { return _SuicidePointDistance; }
            set { _SuicidePointDistance = value; }
        }

        [ProtoMember(32, IsRequired = false, Name=@"AIDodgeForbidInterval", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AIDodgeForbidInterval
        {
            get { return _AIDodgeForbidInterval; }
            set { _AIDodgeForbidInterval = value; }
        }

        [ProtoMember(33, IsRequired = false, Name=@"AIDodgeForbidCnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AIDodgeForbidCnt
        {
            get { return _AIDodgeForbidCnt; }
            set { _AIDodgeForbidCnt = value; }
        }

        [ProtoMember(34, IsRequired = false, Name=@"AIDodgeRandomDegree", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float AIDodgeRandomDegree
        {
            get { return _AIDodgeRandomDegree; }
            set { _AIDodgeRandomDegree = value; }
        }

        /// <summary>
        /// SuitCnt is a separately stored integer. It is not derived from AISuits.Count or checked
        /// against it, so the two can differ after reading or after either one changes.
        /// </summary>
        [ProtoMember(35, IsRequired = false, Name=@"SuitCnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SuitCnt
        {
            get { return _SuitCnt; }
            set { _SuitCnt = value; }
        }

        /// <summary>
        /// Without a setter, protobuf-net fills the existing list by adding each decoded AISuit, so
        /// merging into an instance that already holds items appends to them. Each item is written
        /// as its own length-delimited entry with tag (36 &lt;&lt; 3) | 2 = 290, encoded as 0xA2
        /// 0x02; an empty list writes nothing.
        /// </summary>
        [ProtoMember(36, Name=@"AISuits", DataFormat = DataFormat.Default)]
        public List<AISuit> AISuits
        {
            get { return _AISuits; }
        }

        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare. It stays null
        /// until first needed, and its contents are written back when the instance is serialized,
        /// so unknown data survives a read-then-write pass.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface. With
        /// createIfMissing false it returns the current store, possibly null, without allocating;
        /// with true it creates the store on first use through the ref to the field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
